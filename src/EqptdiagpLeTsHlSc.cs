/*
 * Models one eqptdiagpLeTsHlSc managed object, named leHlSupDiags-{name}, and moves it to and from
 * XML attributes. Each writable property checks its value against a regular expression before
 * storing it and sets one bit in dirtyMask0, so WriteXml with the Dirty option can emit only the
 * attributes that changed. Values without setters are filled only by LoadFromXml. LoadFromXml puts
 * attributes straight into the fields, keeps unknown or unparsable ones in xtraProperty, then
 * builds child objects through ClassFactory. The static metadata at the end restates the pattern
 * and value list of each property.
 */
namespace Calranex.Aci {
   using System;
   using System.ComponentModel.DataAnnotations;
   using System.Linq;
   using System.Xml;

   public class EqptdiagpLeTsHlSc: ManagedObject {
      /// <summary>
      /// Fields without a setter (actnFailBm, childAction, lcOwn, modTs, uid) change only inside
      /// LoadFromXml.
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

      public EqptdiagpLeTsHlSc() {
      }


      /// <summary>
      /// Records pMo as parent, then registers this object in pMo's list, so the link runs both
      /// ways.
      /// </summary>
      public EqptdiagpLeTsHlSc(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Sets all twelve bits of FLD_MASK0 (0xFFF): bits 0-3 for dn, rn, status and the extra
      /// properties, and bits 4-11 for the writable fields, so a Dirty write then emits every one
      /// of those attributes.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0=FLD_MASK0;
      }

      public string ActnFailBm { 
         get { 
            return actnFailBm; 
         }
      }

      [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
      public string AdminSt { 
         get { 
            return adminSt; 
         }
         set {
            // ValidateProperty throws a ValidationException on a mismatch before the field or the
            // mask changes, so a rejected value leaves both untouched; as with any
            // RegularExpressionAttribute, null or empty passes.
            Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="AdminSt"});
            // OR-ing keeps bits set by earlier setters; nothing in this class clears them.
            dirtyMask0|=FLD_MASK0_ADMINST;adminSt=value;
         }
      }

      protected internal string ChildAction { 
         get { 
            return childAction; 
         }
      }

      /// <summary>
      /// Up to 128 characters from the listed set; quotes, apostrophe, &lt;, =, &gt;, square
      /// brackets, ^ and backtick are not in it.
      /// </summary>
      [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
      public string Descr { 
         get { 
            return descr; 
         }
         set {
            Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Descr"});
            dirtyMask0|=FLD_MASK0_DESCR;descr=value;
         }
      }

      /// <summary>
      /// A comma list of the named tokens: up to five each followed by a comma, plus one optional
      /// last token, so "cpu,sys-mem" and "cpu," match but seven tokens do not.
      /// </summary>
      [RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
      public string DiagsBm { 
         get { 
            return diagsBm; 
         }
         set {
            Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="DiagsBm"});
            dirtyMask0|=FLD_MASK0_DIAGSBM;diagsBm=value;
         }
      }

      /// <summary>
      /// Takes a duration of the form days:hh:mm:ss, with a dot after the seconds and then
      /// optionally three digits, for example "1:00:30:00." or "0:12:00:00.000".
      /// </summary>
      [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
      public string Freq { 
         get { 
            return freq; 
         }
         set {
            // The days part may be empty and hours stop at 23, so ":01:00:00." passes while
            // "1:24:00:00." fails; the named schedules are alternatives to the duration.
            Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Freq"});
            dirtyMask0|=FLD_MASK0_FREQ;freq=value;
         }
      }

      /// <summary>
      /// Same token list and shape as DiagsBm.
      /// </summary>
      [RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
      public string FullBm { 
         get { 
            return fullBm; 
         }
         set {
            Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="FullBm"});
            dirtyMask0|=FLD_MASK0_FULLBM;fullBm=value;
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

      [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
      public string Name { 
         get { 
            return name; 
         }
         set {
            Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Name"});
            dirtyMask0|=FLD_MASK0_NAME;name=value;
         }
      }

      [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
      public string OwnerKey { 
         get { 
            return ownerKey; 
         }
         set {
            Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="OwnerKey"});
            dirtyMask0|=FLD_MASK0_OWNERKEY;ownerKey=value;
         }
      }

      /// <summary>
      /// Same character set as OwnerKey, but capped at 64.
      /// </summary>
      [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
      public string OwnerTag { 
         get { 
            return ownerTag; 
         }
         set {
            Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="OwnerTag"});
            dirtyMask0|=FLD_MASK0_OWNERTAG;ownerTag=value;
         }
      }

      public ushort Uid { 
         get { 
            return uid; 
         }
      }

      /// <summary>
      /// Appends to the child list directly, without the parent link that the constructor taking a
      /// parent sets.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
        this.child.Add(mo);
      }

      public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         // Uses eqptdiagpLeTsHlSc as the element name.
         WriteXml(w,"eqptdiagpLeTsHlSc",option);
      }

      public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         // With Dirty and IsDirty() false the method returns before any output, so neither the
         // element nor its children are written.
         if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
         w.WriteStartElement(localName);
         // Attributes without setters appear only under All; writable ones appear under any option
         // except Dirty, or under Dirty when their mask bit is set.
         if (option == WriteXmlOption.All) { w.WriteAttributeString("actnFailBm",actnFailBm); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) { w.WriteAttributeString("adminSt",adminSt); }
         if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction",childAction); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr",descr); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0) { w.WriteAttributeString("diagsBm",diagsBm); }
         // Bits 0x1, 0x2, 0x4 and 0x8 mark dn, rn, status and the extra properties, below bit 4
         // where the field masks start.
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) { w.WriteAttributeString("dn",dn); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FREQ) != 0) { w.WriteAttributeString("freq",freq); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0) { w.WriteAttributeString("fullBm",fullBm); }
         if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn",lcOwn); }
         if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs",modTs); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name",name); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) { w.WriteAttributeString("ownerKey",ownerKey); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) { w.WriteAttributeString("ownerTag",ownerTag); }
         // An empty rn is derived from dn by deleting everything up to the last slash outside
         // square brackets: "uni/fabric/leHlSupDiags-a" gives "leHlSupDiags-a", and
         // "uni/x/rs-[a/b]" gives "rs-[a/b]" because the bracketed slash is skipped; the derived
         // value is only written, not stored.
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) { w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn); }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) { w.WriteAttributeString("status",status); }
         // If uid failed to parse on load it sits in xtraProperty as "Uid"; skipping the field
         // then avoids a second uid attribute, since the loop below writes that entry as "uid".
         if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid",XmlConvert.ToString(uid)); }
         // Keys are stored through Utils.FirstCharUpper on load and written back through
         // Utils.FirstCharLower.
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {foreach (string k in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(k),xtraProperty[k]); }}
         // Children follow all attributes, before the end tag, and receive the same option.
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
         // Captured before attributes are visited, because once the reader sits on an attribute
         // IsEmptyElement reports false.
         System.Boolean isInitiallyEmpty = r.IsEmptyElement;
         // The same handle is passed on to every child load below.
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
            try {
               // Values go straight to the fields, skipping the setters' validation and setting no
               // dirty bits.
               switch (r.Name) {
                  case "actnFailBm":
                     actnFailBm=r.Value;
                     break;
                  case "adminSt":
                     adminSt=r.Value;
                     break;
                  case "childAction":
                     childAction=r.Value;
                     break;
                  case "descr":
                     descr=r.Value;
                     break;
                  case "diagsBm":
                     diagsBm=r.Value;
                     break;
                  case "dn":
                     dn=r.Value;
                     break;
                  case "freq":
                     freq=r.Value;
                     break;
                  case "fullBm":
                     fullBm=r.Value;
                     break;
                  case "lcOwn":
                     lcOwn=r.Value;
                     break;
                  case "modTs":
                     modTs=r.Value;
                     break;
                  case "name":
                     name=r.Value;
                     break;
                  case "ownerKey":
                     ownerKey=r.Value;
                     break;
                  case "ownerTag":
                     ownerTag=r.Value;
                     break;
                  case "rn":
                     // Derivation from dn works only if dn came earlier among the attributes;
                     // otherwise an empty rn stays empty.
                     rn=string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                     break;
                  case "status":
                     status=r.Value;
                     break;
                  case "uid":
                     // XmlConvert.ToUInt16 throws on non-numeric text or values outside 0-65535,
                     // such as "70000", sending the value to the catch below.
                     uid=XmlConvert.ToUInt16(r.Value);
                     break;
                  default:
                     // Add throws on a repeated name; the catch then overwrites through the
                     // indexer, so the last duplicate wins.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
              }
            } catch {
              // An attribute that fails to parse is kept as an extra property instead of being
              // lost.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }

         // An empty element has no content or end tag left to consume.
         if (isInitiallyEmpty) { return; }
         while (r.Read()) {
            // An end tag stops the load; this relies on each child load having consumed its own
            // end tag, as this method does for itself.
            if (r.NodeType == XmlNodeType.EndElement) { return; }
            // Text, comments and whitespace between children are skipped.
            if (r.NodeType != XmlNodeType.Element) { continue; }
               // The element name selects the class; the child joins the list before it reads its
               // own attributes and children.
               AciBase cChild = (AciBase)ClassFactory.CreateObject(r.Name);
               child.Add(cChild);
               cChild.LoadFromXml(r,Acihandle);
         }
      }

      /// <summary>
      /// Matches the leHlSupDiags-{name} pattern in Meta; a null name gives "leHlSupDiags-".
      /// </summary>
      public override string MakeRn() {
         return string.Format("leHlSupDiags-{0}", name);
      }

      public string MakePDn() {
         // string.Format with no arguments returns the format text, so the result is always the
         // literal "None".
         return string.Format("None");
      }

      /// <summary>
      /// Same five roles as the privilege list passed to Meta.
      /// </summary>
      public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" };
      /// <summary>
      /// Each writable field owns one bit from 4 to 11; bits 0-3 are the ones WriteXml tests as 0x1
      /// to 0x8.
      /// </summary>
      private const uint FLD_MASK0_ADMINST = 1 << 4;
      private const uint FLD_MASK0_DESCR = 1 << 5;
      private const uint FLD_MASK0_DIAGSBM = 1 << 6;
      private const uint FLD_MASK0_FREQ = 1 << 7;
      private const uint FLD_MASK0_FULLBM = 1 << 8;
      private const uint FLD_MASK0_NAME = 1 << 9;
      private const uint FLD_MASK0_OWNERKEY = 1 << 10;
      private const uint FLD_MASK0_OWNERTAG = 1 << 11;
      /// <summary>
      /// (1 &lt;&lt; 12) - 1 = 0xFFF, bits 0 through 11, used by MarkDirty.
      /// </summary>
      private const uint FLD_MASK0 = (1 << 12) - 1;

      /// <summary>
      /// Per-property metadata: wire name, type, access kind, pattern and allowed named values;
      /// these patterns lack the ^ and $ anchors that the validation attributes add.
      /// </summary>
      public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {@"0-4294967295"});
      /// <summary>
      /// Keeps the duration pattern and the named schedules apart, where the Freq attribute joins
      /// them in one alternation.
      /// </summary>
      public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {@"0-4294967295"});
      /// <summary>
      /// Name is the only property marked Naming, matching its use in MakeRn.
      /// </summary>
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {@"0-4294967295"});
      public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {@"0-4294967295"});

      /// <summary>
      /// Bundles the class name, XML element name, rn pattern, access, the FaultDelegate entry,
      /// privileges and all fifteen property entries.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpLeTsHlSc", "eqptdiagpLeTsHlSc", "leHlSupDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" }, new  AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
   }
}
