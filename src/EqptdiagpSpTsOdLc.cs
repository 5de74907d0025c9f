/*
 * Holds one managed object's attribute values and moves them to and from XML. Writable properties
 * run a regex check through Validator before storing, and set a bit in dirtyMask0 so that a Dirty
 * write emits only changed attributes. LoadFromXml writes fields directly, with no validation or
 * dirty bits, keeps unknown or unparsable attributes in xtraProperty, and then builds child
 * objects through ClassFactory. MakeRn derives the relative name from Name. The static
 * AciPropertyMeta fields describe each attribute's access type, pattern and named values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// Attribute values live in private string fields plus one ushort; dn, rn, status, child and
/// xtraProperty are used here but not declared in this class.
/// </summary>
public class EqptdiagpSpTsOdLc : ManagedObject
{
       
    
       /// <summary>Constructor</summary>
public EqptdiagpSpTsOdLc() : base()
{
}
       
       /// <summary>Constructor</summary>
public EqptdiagpSpTsOdLc(ManagedObject pMo) 
{
// Sets the parent and then registers this object in the parent's child list, so the two stay
// linked in both directions.
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}
       
       /// <summary>Call this to mark the MO as dirty</summary>
    public override void MarkDirty()
    {
        // Sets all twelve bits, 0x1 through 0x800, so a Dirty write then emits dn, rn, status,
        // extra properties and every writable field.
        dirtyMask0 = FLD_MASK0;
    }
   
       /// <value>Access Privileges needed to use this class</value>
public static string[] AccessPrivilege = {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops"};
       
       
       /// <summary>See <see cref="ActnFailBmMeta" /> for more info</summary>
public string ActnFailBm
{
get
{
return actnFailBm;
}
}
       
       /// <summary>Admin State: e.g. start, stop</summary>
       [RegularExpression("^(defaultValue|start|stop|suspend)$")]
public string AdminSt
{
get
{
return adminSt;
}
       set
       {
          // A value that fails the RegularExpression pattern throws ValidationException here,
          // before the dirty bit or the field changes.
          Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "AdminSt"});
          dirtyMask0 |= FLD_MASK0_ADMINST;
          adminSt = value;
       }
}
       
       
       protected internal string ChildAction
{
get
{
return childAction;
}
}
      
       /// <summary>Description of this object or policy</summary>
       [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
public string Descr
{
get
{
return descr;
}
       set
       {
          Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
          dirtyMask0 |= FLD_MASK0_DESCR;
          descr = value;
       }
}
       
       /// <summary>The list of diagnostics to be applied to linecard modules: e.g. none, defaultValue, sys-mem, cpu, peripherals, internal-conn, asic</summary>
       [RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
public string DiagsBm
{
get
{
return diagsBm;
}
       set
       {
          // The pattern allows up to seven comma-separated tokens. For example, "cpu,asic" matches
          // as "cpu," followed by "asic", and "cpu," also matches because the final token is
          // optional.
          Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "DiagsBm"});
          dirtyMask0 |= FLD_MASK0_DIAGSBM;
          diagsBm = value;
       }
}
       
       /// <summary>See <see cref="FreqMeta" /> for more info</summary>
public string Freq
{
get
{
return freq;
}
}
       
       /// <summary>The list of diagnostics to be applied to linecards: e.g. none, defaultValue, sys-mem, cpu, peripherals, internal-conn, asic</summary>
       [RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
public string FullBm
{
get
{
return fullBm;
}
       set
       {
          Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "FullBm"});
          dirtyMask0 |= FLD_MASK0_FULLBM;
          fullBm = value;
       }
}
       
       /// <summary>Diagnostics will include disruptive tests.</summary>
       [RegularExpression("^(defaultValue|false|no|true|yes)$")]
public string InclDisruptive
{
get
{
return inclDisruptive;
}
       set
       {
          Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "InclDisruptive"});
          dirtyMask0 |= FLD_MASK0_INCLDISRUPTIVE;
          inclDisruptive = value;
       }
}
       
       /// <summary>See <see cref="LcOwnMeta" /> for more info</summary>
public string LcOwn
{
get
{
return lcOwn;
}
}
       
       /// <summary>See <see cref="ModTsMeta" /> for more info</summary>
public string ModTs
{
get
{
return modTs;
}
}
       
       /// <summary>See <see cref="MonPolDnMeta" /> for more info</summary>
public string MonPolDn
{
get
{
return monPolDn;
}
}
       
       /// <summary>See <see cref="NameMeta" /> for more info</summary>
       [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
public string Name
{
get
{
return name;
}
       set
       {
          // The name must be 1 to 64 characters from the listed set; MakeRn builds the relative
          // name from it.
          Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
          dirtyMask0 |= FLD_MASK0_NAME;
          name = value;
       }
}
       
       /// <summary>See <see cref="OwnerKeyMeta" /> for more info</summary>
       [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
public string OwnerKey
{
get
{
return ownerKey;
}
       set
       {
          Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
          dirtyMask0 |= FLD_MASK0_OWNERKEY;
          ownerKey = value;
       }
}
       
       /// <summary>See <see cref="OwnerTagMeta" /> for more info</summary>
       [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
public string OwnerTag
{
get
{
return ownerTag;
}
       set
       {
          Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
          dirtyMask0 |= FLD_MASK0_OWNERTAG;
          ownerTag = value;
       }
}
       
       /// <summary>See <see cref="TriggerTSMeta" /> for more info</summary>
public string TriggerTS
{
get
{
return triggerTS;
}
}
       
       /// <summary>See <see cref="UidMeta" /> for more info</summary>
public ushort Uid
{
get
{
return uid;
}
}
       
       /// <summary>
       /// Unlike the parented constructor, this only appends to the child list and does not set the
       /// child's parent.
       /// </summary>
       public void AddChild(ManagedObject mo)
{
child.Add(mo);
}
       
       /// <summary>
       /// Supplies this class's element name and defers to the overload that does the writing.
       /// </summary>
       public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
WriteXml(w, "eqptdiagpSpTsOdLc", option);
}
       
       public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
{
// In Dirty mode an unchanged object writes nothing, not even an empty element, so its children are
// skipped as well.
if (option == WriteXmlOption.Dirty && !IsDirty())
{
    return;
}
w.WriteStartElement(localName);
// Read-only attributes such as actnFailBm, childAction, freq, lcOwn, modTs, monPolDn, triggerTS
// and uid are written only under All.
if (option == WriteXmlOption.All)
{
w.WriteAttributeString("actnFailBm", actnFailBm);
}
// Writable attributes are written in every mode except Dirty. In Dirty mode each is written only
// if its own bit in dirtyMask0 is set.
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
{
w.WriteAttributeString("adminSt", adminSt);
}
if (option == WriteXmlOption.All)
{
w.WriteAttributeString("childAction", childAction);
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
{
w.WriteAttributeString("descr", descr);
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)
{
w.WriteAttributeString("diagsBm", diagsBm);
}
// The low bits 1, 2, 4 and 8 flag dn, rn, status and the extra properties, which is why this
// class's own flags start at 0x10.
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
{
w.WriteAttributeString("dn", dn);
}
if (option == WriteXmlOption.All)
{
w.WriteAttributeString("freq", freq);
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0)
{
w.WriteAttributeString("fullBm", fullBm);
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INCLDISRUPTIVE) != 0)
{
w.WriteAttributeString("inclDisruptive", inclDisruptive);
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
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
{
w.WriteAttributeString("name", name);
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
{
w.WriteAttributeString("ownerKey", ownerKey);
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
{
w.WriteAttributeString("ownerTag", ownerTag);
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
{
		// When rn is empty but dn is set, the regex strips everything up to the last slash that
		// lies outside square brackets. The balancing group d counts bracket depth. For example,
		// "uni/tn-a/rsx-[uni/b/c]" yields "rsx-[uni/b/c]", because the slashes inside the brackets
		// have depth above zero.
		w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
{
w.WriteAttributeString("status", status);
}
if (option == WriteXmlOption.All)
{
w.WriteAttributeString("triggerTS", triggerTS);
}
// If a uid value could not be parsed on load, it sits in xtraProperty under "Uid" and is written
// by the loop below as "uid". Skipping it here avoids writing the attribute twice.
if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
{
w.WriteAttributeString("uid", XmlConvert.ToString(uid));
}
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
{
        // Keys were stored with their first letter raised on load and are lowered again here, so
        // an attribute such as "fooBar" is written back under its original name.
        foreach (string xp in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(xp), xtraProperty[xp]);
        }
}
// Children are written inside this element, before its end tag, using the same option.
childWriteXml(w, option);
w.WriteEndElement();
}
       
       public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
// IsEmptyElement must be read before MoveToNextAttribute, because on an attribute node it no
// longer reports the element's state.
bool empty = r.IsEmptyElement;
SetHandle(Acihandle);
// Each attribute is stored raw. Only uid is converted, and any exception from a case lands in the
// catch below.
while(r.MoveToNextAttribute()) {
  try {
    switch(r.Name) {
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
                 // The rn fallback uses whatever dn holds at this moment. If the rn attribute
                 // comes before dn in the element, an earlier or null dn is used.
                 this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                 break;
      case "status":
                  this.status = r.Value;
                  break;
      case "triggerTS":
                  this.triggerTS = r.Value;
                  break;
      case "uid":
                  // XmlConvert.ToUInt16 throws on text that is not a number or lies above 65535.
                  // For example, "70000" ends up in xtraProperty as "Uid" instead of here.
                  this.uid = XmlConvert.ToUInt16(r.Value);
                  break;
      default:
               // Dictionary.Add throws on a duplicate key, such as when the same object is loaded
               // twice. The catch then overwrites the entry, so the latest value wins.
               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
           break;
    }
  }
  catch (Exception) {
      // Holds the raw text of any attribute whose conversion or insertion failed, so that WriteXml
      // can still emit it.
      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
  }
}
// A self-closing element has no children and no end tag to consume, so reading further would run
// into the parent's content.
if (empty) return;
// Reading stops at the first EndElement seen at this level. Each child's LoadFromXml must consume
// through its own end tag, as this method does, so that the EndElement found here is this
// element's.
while(r.Read()) {
  if (r.NodeType == XmlNodeType.EndElement) return;
  // Text, whitespace and comment nodes between children are skipped.
  if (r.NodeType != XmlNodeType.Element) continue;
  // The element name selects the class, and the child parses its own attributes and subtree with
  // the same handle.
  AciBase x = ClassFactory.CreateObject(r.Name);
  child.Add(x);
  x.LoadFromXml(r, Acihandle);
}
}
       
       public override string MakeRn()
{
// For example, name "abc" gives "spOdLcDiags-abc". A null name is removed by Replace, giving
// "spOdLcDiags-".
string RnPattern = @"spOdLcDiags-{name}";
string RnFormat = RnPattern.Replace("{name}", name);
return RnFormat;
}
       
       public string MakePDn()
{
// The result does not depend on any field. Format with no arguments returns the literal unchanged
// because it contains no braces.
return string.Format(@"uni/fabric");
}

        
        /// <summary>
        /// Each descriptor pairs the property name with its XML attribute name, its type and its
        /// access type. Where one is given, it also holds a pattern and a list of named values, for
        /// example AdminSt's start, stop and suspend.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// DnMeta, MonPolDnMeta and RnMeta are the only descriptors here that pass 0 and 256
        /// instead of nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Freq accepts either a duration-like pattern such as "0:01:00:00.000" or one of the
        /// listed named values, such as "every1hr".
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta("InclDisruptive", "inclDisruptive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Name is the only property with the Naming access type, matching its use in MakeRn and in
        /// the "spOdLcDiags-{name}" pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// TriggerTS is the only descriptor here tagged with Version103n; every other one uses
        /// Version102j.
        /// </summary>
        public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta("TriggerTS", "triggerTS", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
       /// <summary>See <see cref="Meta" /> for metadata.</summary>
public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpSpTsOdLc", "eqptdiagpSpTsOdLc", "spOdLcDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"EqptdiagpRsLcOdDiag", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops"}, new AciPropertyMeta[] {ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, InclDisruptiveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TriggerTSMeta, UidMeta}){};
        
        /// <summary>
        /// These fields are assigned directly by LoadFromXml, so values loaded from XML are never
        /// checked against the property patterns.
        /// </summary>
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
        /// Each writable field has one bit, doubling from 0x10 to 0x800. Each setter ORs its bit
        /// into dirtyMask0, and WriteXml tests the same bit.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINST = 0x10;
        private const UInt32 FLD_MASK0_DESCR = 0x20;
        private const UInt32 FLD_MASK0_DIAGSBM = 0x40;
        private const UInt32 FLD_MASK0_FULLBM = 0x80;
        private const UInt32 FLD_MASK0_INCLDISRUPTIVE = 0x100;
        private const UInt32 FLD_MASK0_NAME = 0x200;
        private const UInt32 FLD_MASK0_OWNERKEY = 0x400;
        private const UInt32 FLD_MASK0_OWNERTAG = 0x800;
        /// <summary>
        /// 0xfff is the union of the four low bits (0xf) and the eight field bits (0xff0), which is
        /// what MarkDirty assigns.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfff;


static Dictionary<string, int> propertyIndex;
}
}
