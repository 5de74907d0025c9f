/*
 * Two managed-object types keep the attributes of one model node each, check and track edits to
 * their writable attributes in the inherited dirtyMask0, and turn themselves into XML elements and
 * back. LoadFromXml fills the fields from element attributes, keeps unrecognised attributes in
 * xtraProperty, and builds each nested element through ClassFactory so that child loads itself in
 * turn. WriteXml writes the attributes either all at once or, with WriteXmlOption.Dirty, only
 * those whose bits a setter or MarkDirty set, and then hands the children to childWriteXml. In the
 * masks, bits 0 to 3 go to dn, rn, status and the extra properties, and each class's own writable
 * fields start at bit 4. MakeRn builds the relative name from name, and MakePDn returns a fixed
 * parent path.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// Node whose relative name is "vmmctrlrver-" plus a name of 1 to 16 characters, with writable
/// vendor and version strings of up to 512 characters each.
/// </summary>
public class CompatVmmCtrlrVer : ManagedObject
{
   /// <summary>
   /// childAction, lcOwn, modTs and uid have no setter, so only LoadFromXml fills them, and
   /// WriteXml writes them only under WriteXmlOption.All.
   /// </summary>
   private string childAction;
   private string lcOwn;
   private string modTs;
   private string name;
   private ushort uid;
   private string vendor;
   private string version;
   
   /// <summary>
   /// Dirty bits for the three writable fields, at bits 4, 5 and 6, which gives 0x10, 0x20 and
   /// 0x40; bits 0 to 3 are tested as literals in WriteXml for dn, rn, status and the extra
   /// properties.
   /// </summary>
   private const uint FLD_MASK0_NAME = (uint)0x1u << (int)4;
   private const uint FLD_MASK0_VENDOR = (uint)0x1u << (int)5;
   private const uint FLD_MASK0_VERSION = (uint)0x1u << (int)6;
   /// <summary>
   /// 0x7f sets bits 0 to 6, so every attribute group that WriteXml can filter on, including dn,
   /// rn, status and the extras, counts as changed.
   /// </summary>
   private const uint FLD_MASK0 = 0x7f;
   
   public static string[] AccessPrivilege = { "admin" }; 
   

   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
       new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
       new string[] { "0-4294967295" } 
   );
   /// <summary>
   /// The pattern accepts timestamps such as 2020-01-31T23:59:59.123+05:30, and the fraction and
   /// offset may be left out; the listed values "defaultValue" and "never" are also allowed.
   /// </summary>
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
       new string[] { "defaultValue", "never" },
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ( "Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   /// <summary>
   /// Status is a comma list of up to three words from created, modified and deleted, for example
   /// "created,modified", and the empty string also matches.
   /// </summary>
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ( "Uid", "uid", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta ( "Vendor", "vendor", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta ( "Version", "version", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );

   /// <summary>
   /// The third argument, "vmmctrlrver-{name}", is the same form that MakeRn fills in; the property
   /// array lists all nine metadata entries declared above.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta ( "CompatVmmCtrlrVer", "compatVmmCtrlrVer", "vmmctrlrver-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
       new string[] { "CompatRtVmmCtrlrVerRel" },
       new string[] { "admin" },
       new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VendorMeta, VersionMeta }
   );


   private static Dictionary<string, int> propertyIndex;

   
   /// <summary>
   /// A parameterless instance has an empty dirty mask and null strings; LoadFromXml or the setters
   /// fill it.
   /// </summary>
   public CompatVmmCtrlrVer()
   { 
   }
  
   /// <summary>
   /// Links both ways: the parent is recorded on this object, and this object is registered with
   /// the parent.
   /// </summary>
   public CompatVmmCtrlrVer(ManagedObject pMo)
   {
      this.SetParentManagedObject (pMo);
      pMo.AddManagedObject (this);
   }
   
   /// <summary>
   /// Marks every tracked attribute as changed, so that a later Dirty write writes as much as an
   /// All write apart from the read-only fields.
   /// </summary>
   public override void MarkDirty()
   {
      dirtyMask0 = FLD_MASK0;
   }

   protected internal string ChildAction
   {
      get
      {
         return childAction;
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
   /// Validation happens before the dirty bit and the field are set, so a rejected value throws
   /// ValidationException and leaves both as they were; RegularExpressionAttribute lets null and
   /// the empty string pass even though the pattern needs one character.
   /// </summary>
   [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
   public new string Name
   {
      get
      {
         return name;
      }
      set
      {
         Validator.ValidateProperty (value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
         dirtyMask0 |= FLD_MASK0_NAME;
         name = value;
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
   /// StringLengthAttribute rejects a value longer than 512 characters and lets null pass.
   /// </summary>
   [System.ComponentModel.DataAnnotations.StringLengthAttribute(512, MinimumLength=0)]
   public string Vendor
   {
      get
      {
         return vendor;
      }
      set
      {
         // The dirty bit is set on every successful assignment, even when the new value is the
         // same as the old one.
         Validator.ValidateProperty (value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Vendor" });
         dirtyMask0 |= FLD_MASK0_VENDOR;
         vendor = value;
      }
   }

   [System.ComponentModel.DataAnnotations.StringLengthAttribute(512, MinimumLength=0)]
   public string Version
   {
      get
      {
         return version;
      }
      set
      {
         Validator.ValidateProperty (value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Version" });
         dirtyMask0 |= FLD_MASK0_VERSION;
         version = value;
      }
   }




   
   
   /// <summary>
   /// Adds straight to the inherited child collection and does not set the parent of mo, unlike the
   /// constructor that takes a parent.
   /// </summary>
   public void AddChild(ManagedObject mo)
   {
      child.Add (mo);
   }
  
   /// <summary>
   /// Writes under the element name the metadata uses for this class; the overload below lets the
   /// caller choose another name.
   /// </summary>
   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
   {
      WriteXml(w, "compatVmmCtrlrVer", option);
   }  
   
   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
   {
      // In Dirty mode an object with nothing changed writes no element at all, and so its children
      // are not written either.
      if (option == WriteXmlOption.Dirty && IsDirty() == false)
      {
         return;
      }
      
      w.WriteStartElement(localName);
   
      // A non-All, non-Dirty option writes every attribute except the read-only childAction,
      // lcOwn, modTs and uid; Dirty also checks a mask bit for each one.
      if (option == WriteXmlOption.All)
      {
         w.WriteAttributeString("childAction", this.childAction);
      }
      // Bit 0x1 stands for dn; it is set only through the masks, for example by MarkDirty.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
      {
         w.WriteAttributeString("dn", dn);
      }
      if (option == WriteXmlOption.All)
      {
         w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if (option == WriteXmlOption.All)
      {
         w.WriteAttributeString("modTs", this.modTs);
      }
      // With dirtyMask0 = 0x20, meaning only Vendor was set, a Dirty write gives the element with
      // just the vendor attribute and no name or dn.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
      {
         w.WriteAttributeString("name", this.name);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
      {
         // When rn is empty but dn is set, rn is taken as everything after the last slash of dn.
         // For example, dn "uni/x/vmmctrlrver-v1" gives "vmmctrlrver-v1".
         w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
      {
         w.WriteAttributeString("status", status);
      }
      // A uid that failed to parse is kept in xtraProperty under "Uid" and is written back by the
      // loop below, so the field is skipped here to keep the attribute from being written twice.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
      {
         // XmlConvert writes the ushort in invariant culture, for example 15374 as "15374".
         w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
      {
         w.WriteAttributeString("vendor", this.vendor);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VERSION) != 0)
      {
         w.WriteAttributeString("version", this.version);
      }
      // Bit 0x8 controls all extra properties together; the key's first letter is lowered again,
      // so the attribute name read in comes back out.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
      {
      foreach (string key in xtraProperty.Keys)
      {
         w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
      }
      }

      // Children are written inside this element, before it is closed, and get the same option.
      childWriteXml(w, option);

      w.WriteEndElement();
   }

   /// <summary>
   /// Reads the current element's attributes and then its child elements, and leaves the reader on
   /// this element's end tag, or on the element itself if it is empty.
   /// </summary>
   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
   {
      // This must be read before the reader moves onto the attributes, because on an attribute
      // node IsEmptyElement is always false.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // The reader has no fixed attribute order, so each attribute is matched on its name alone.
      while (r.MoveToNextAttribute())
      {
         try
         {
         switch (r.Name)
         {
            case "childAction":
               this.childAction = r.Value;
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
               // An rn attribute that is present but empty is rebuilt from dn if dn was read
               // earlier; if rn comes before dn, the empty value is kept.
               this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
               break;

            case "status":
               this.status = r.Value;
               break;

            case "uid":
               // ToUInt16 throws on text that is not a number or that lies outside 0 to 65535,
               // such as "70000", and the catch below then keeps the raw text instead.
               this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
               break;

            case "vendor":
               this.vendor = r.Value;
               break;

            case "version":
               this.version = r.Value;
               break;

            default:
               // Add throws if the key already exists, for example when the same object loads XML
               // a second time, and the catch then overwrites.
               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
               break;
         }
         }
         catch
         {
            // The same fallback handles an unparseable uid and a repeated extra key, so loading
            // never stops on a bad attribute.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
      }
      // An empty element such as <compatVmmCtrlrVer name="v1"/> has no end tag, so reading on
      // would use up the elements that follow it.
      if (isEmpty)
      {
         return;
      }
      // Text, comments and whitespace are skipped; the first end tag met belongs to this element,
      // since each child has already used up its own.
      while (r.Read())
      {
         if (r.NodeType == XmlNodeType.EndElement)
         {
            return;
         }
         if (r.NodeType != XmlNodeType.Element)
         {          
            continue;
         }
         // The element name decides which class is built; the child is added to the list before it
         // loads, so it is in place even if loading throws.
         AciBase obj = ClassFactory.CreateObject(r.Name);         
         ((CompatVmmCtrlrVer)this).child.Add(obj);         
         // The child reads its own attributes and subtree, and leaves the reader on its own end
         // tag.
         obj.LoadFromXml(r, Acihandle);         
      }
   }
   
   
   /// <summary>
   /// With name "v1" the result is "vmmctrlrver-v1"; a null name gives "vmmctrlrver-".
   /// </summary>
   public override string MakeRn()
   {
      return string.Format("vmmctrlrver-{0}" , this.name);
   }
   
   /// <summary>
   /// Gives back the literal text "None" and not a built path.
   /// </summary>
   public string MakePDn()
   {
      return string.Format("None");
   }
   
}
/// <summary>
/// Policy group whose relative name is "cnpg-" plus a name of 1 to 64 characters, with writable
/// descr, ownerKey, ownerTag and type, and a read-only monPolDn.
/// </summary>
public class ConditionNodePolGrp : ManagedObject
{
   private string childAction;
   private string descr;
   private string lcOwn;
   private string modTs;
   private string monPolDn;
   private string name;
   private string ownerKey;
   private string ownerTag;
   private string type;
   private ushort uid;
   
   /// <summary>
   /// Five writable fields take bits 4 to 8 (0x10 to 0x100), above the four shared low bits.
   /// </summary>
   private const uint FLD_MASK0_DESCR = (uint)0x1u << (int)4;
   private const uint FLD_MASK0_NAME = (uint)0x1u << (int)5;
   private const uint FLD_MASK0_OWNERKEY = (uint)0x1u << (int)6;
   private const uint FLD_MASK0_OWNERTAG = (uint)0x1u << (int)7;
   private const uint FLD_MASK0_TYPE = (uint)0x1u << (int)8;
   /// <summary>
   /// 0x1ff sets bits 0 to 8, which covers every maskable attribute of this class.
   /// </summary>
   private const uint FLD_MASK0 = 0x1ff;
   
   public static string[] AccessPrivilege = { "admin" }; 
   

   public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ( "Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
       new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
       new string[] { "defaultValue", "never" },
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ( "MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ( "Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta ( "OwnerKey", "ownerKey", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta ( "OwnerTag", "ownerTag", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
       new string[] {},
       new string[] { "0-4294967295" } 
   );
   /// <summary>
   /// The only allowed values are "ALL" and "range", matching the anchored pattern on the Type
   /// property.
   /// </summary>
   public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta ( "Type", "type", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
       new string[] { "ALL", "range" },
       new string[] { "0-4294967295" } 
   );
   public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ( "Uid", "uid", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
       new string[] {},
       new string[] { "0-4294967295" } 
   );

   /// <summary>
   /// The fifth array lists the twelve property metadata entries; "cnpg-{name}" is the form that
   /// MakeRn fills in.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta ( "ConditionNodePolGrp", "conditionNodePolGrp", "cnpg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
       new string[] { "ConditionRsNodeAaaRecRetP", "ConditionRsNodeEventRecRetP", "ConditionRsNodeFaultRecRetP", "ConditionRsNodeHealthRecRetP", "FabricNodeBlk", "FabricRtNodeGroup", "FaultCounts", "FaultDelegate", "HealthInst" },
       new string[] { "admin" },
       new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta }
   );


   private static Dictionary<string, int> propertyIndex;

   
   public ConditionNodePolGrp()
   { 
   }
  
   public ConditionNodePolGrp(ManagedObject pMo)
   {
      this.SetParentManagedObject (pMo);
      pMo.AddManagedObject (this);
   }
   
   public override void MarkDirty()
   {
      // Sets all nine bits, so a following Dirty write includes descr, name, ownerKey, ownerTag,
      // type, dn, rn, status and the extras.
      dirtyMask0 = FLD_MASK0;
   }

   protected internal string ChildAction
   {
      get
      {
         return childAction;
      }
   }

   /// <summary>
   /// The anchored pattern allows up to 128 characters from the listed set; a quote or an angle
   /// bracket makes the setter throw before anything changes.
   /// </summary>
   [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
   public string Descr
   {
      get
      {
         return descr;
      }
      set
      {
         Validator.ValidateProperty (value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
         dirtyMask0 |= FLD_MASK0_DESCR;
         descr = value;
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

   public string MonPolDn
   {
      get
      {
         return monPolDn;
      }
   }

   /// <summary>
   /// Same rule as the other class but with a 64-character limit; hiding the base Name with new
   /// means a call through a ManagedObject reference does not reach this setter.
   /// </summary>
   [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
   public new string Name
   {
      get
      {
         return name;
      }
      set
      {
         Validator.ValidateProperty (value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
         dirtyMask0 |= FLD_MASK0_NAME;
         name = value;
      }
   }

   [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
   public string OwnerKey
   {
      get
      {
         return ownerKey;
      }
      set
      {
         Validator.ValidateProperty (value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
         dirtyMask0 |= FLD_MASK0_OWNERKEY;
         ownerKey = value;
      }
   }

   [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
   public string OwnerTag
   {
      get
      {
         return ownerTag;
      }
      set
      {
         Validator.ValidateProperty (value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
         dirtyMask0 |= FLD_MASK0_OWNERTAG;
         ownerTag = value;
      }
   }

   /// <summary>
   /// A value such as "all" in lower case fails the pattern and throws, so type keeps its old value
   /// and the mask is left unchanged.
   /// </summary>
   [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^(ALL|range)$")]
   public string Type
   {
      get
      {
         return type;
      }
      set
      {
         Validator.ValidateProperty (value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Type" });
         dirtyMask0 |= FLD_MASK0_TYPE;
         type = value;
      }
   }

   public ushort Uid
   {
      get
      {
         return uid;
      }
   }




   
   
   public void AddChild(ManagedObject mo)
   {
      child.Add (mo);
   }
  
   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
   {
      WriteXml(w, "conditionNodePolGrp", option);
   }  
   
   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
   {
      if (option == WriteXmlOption.Dirty && IsDirty() == false)
      {
         return;
      }
      
      w.WriteStartElement(localName);
   
      if (option == WriteXmlOption.All)
      {
         w.WriteAttributeString("childAction", this.childAction);
      }
      // descr comes before dn here because attributes are written in alphabetical order.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
      {
         w.WriteAttributeString("descr", this.descr);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
      {
         w.WriteAttributeString("dn", dn);
      }
      if (option == WriteXmlOption.All)
      {
         w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if (option == WriteXmlOption.All)
      {
         w.WriteAttributeString("modTs", this.modTs);
      }
      // monPolDn has no dirty bit and no setter, so like the other read-only fields it is written
      // only under All.
      if (option == WriteXmlOption.All)
      {
         w.WriteAttributeString("monPolDn", this.monPolDn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
      {
         w.WriteAttributeString("name", this.name);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
      {
         w.WriteAttributeString("ownerKey", this.ownerKey);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
      {
         w.WriteAttributeString("ownerTag", this.ownerTag);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
      {
         // Only slashes outside square brackets count: dn "uni/fabric/cnpg-g[a/b]" gives rn
         // "cnpg-g[a/b]", because the balancing group rejects any cut whose brackets are still
         // open.
         w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
      {
         w.WriteAttributeString("status", status);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
      {
         w.WriteAttributeString("type", this.type);
      }
      // As in the other class, a uid that failed to parse is left to the extra-property loop so
      // that it is not written twice.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
      {
         w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
      }
      // The extra attributes come after the known ones, in whatever order xtraProperty.Keys gives.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
      {
      foreach (string key in xtraProperty.Keys)
      {
         w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
      }
      }

      childWriteXml(w, option);

      w.WriteEndElement();
   }

   /// <summary>
   /// Works like the other class's loader, with descr, monPolDn, ownerKey, ownerTag and type added;
   /// loaded values skip the setters' validation and do not touch dirtyMask0.
   /// </summary>
   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
   {
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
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

            case "ownerKey":
               this.ownerKey = r.Value;
               break;

            case "ownerTag":
               this.ownerTag = r.Value;
               break;

            case "rn":
               this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
               break;

            case "status":
               this.status = r.Value;
               break;

            case "type":
               this.type = r.Value;
               break;

            case "uid":
               // An out-of-range uid falls through to the catch and ends up in xtraProperty, not
               // in this field.
               this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
               break;

            default:
               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
               break;
         }
         }
         catch
         {
            // Overwriting here means the last value seen for a key wins.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
      }
      if (isEmpty)
      {
         return;
      }
      while (r.Read())
      {
         if (r.NodeType == XmlNodeType.EndElement)
         {
            return;
         }
         if (r.NodeType != XmlNodeType.Element)
         {          
            continue;
         }
         // The factory is given the child element's name and returns the object that then loads
         // itself; this group lists nine possible child classes in its metadata.
         AciBase obj = ClassFactory.CreateObject(r.Name);         
         ((ConditionNodePolGrp)this).child.Add(obj);         
         obj.LoadFromXml(r, Acihandle);         
      }
   }
   
   
   public override string MakeRn()
   {
      // With name "g1" this returns "cnpg-g1".
      return string.Format("cnpg-{0}" , this.name);
   }
   
   public string MakePDn()
   {
      // Always the fixed path "uni/fabric", so with name "g1" the full path would be
      // "uni/fabric/cnpg-g1".
      return string.Format("uni/fabric");
   }
   
}
}
