/*
 * Represents one configuration object that sits at the fixed relative name "ifcaaaretp" under
 * "uni/controller", and holds description, ownership, maximum-size and purge-window settings. The
 * static metadata records each property's wire name, access kind, pattern, named constants and
 * allowed range. Each instance keeps its field values plus a dirty bitmask. Public setters check
 * the value against a regex attribute and set a bit; WriteXml reads that mask together with
 * WriteXmlOption to decide which attributes to emit, then writes the children. LoadFromXml goes
 * the other way: it assigns fields straight from the attributes with no validation or dirty
 * marking, sends unknown or unparsable attributes to xtraProperty, and builds the children through
 * ClassFactory.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
   public class AaaCtrlrRetP : ManagedObject
   {
      #region Meta

      /// <summary>
      /// Descr accepts up to 128 characters drawn from the listed punctuation, space and
      /// alphanumerics; the Descr property enforces the same pattern at set time through its
      /// RegularExpression attribute.
      /// </summary>
      public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)0x100, null, new string[] {  }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

      /// <summary>
      /// MaxSize is a string that holds either a number from 1000 to 500000 or the named constant
      /// "defaultValue". The MaxSize property's regex encodes these same bounds digit by digit.
      /// </summary>
      public static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1000-500000" });

      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

      /// <summary>
      /// PurgeWin is either a number from 100 to 1000 or "defaultValue"; the PurgeWin property's
      /// regex enforces the same range.
      /// </summary>
      public static readonly AciPropertyMeta PurgeWinMeta = new AciPropertyMeta("PurgeWin", "purgeWin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "100-1000" });

      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)0x100, null, new string[] {  }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


      /// <summary>
      /// The relative-name prefix "ifcaaaretp" matches what MakeRn returns, and the privilege
      /// "admin" matches AccessPrivilege. The property metas are listed in the same order in which
      /// WriteXml emits their attributes.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("AaaCtrlrRetP", "aaaCtrlrRetP", "ifcaaaretp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "AaaRtAaaCtrlrRetP", "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, MaxSizeMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PurgeWinMeta, RnMeta, StatusMeta, UidMeta });

      public static string[] AccessPrivilege = new string[] {"admin"};

      #endregion

      #region Constructor

      public AaaCtrlrRetP()
      {
      }

      /// <summary>
      /// Links the object both ways: it records pMo as the parent and then registers itself in
      /// pMo's children. pMo must not be null, because AddManagedObject is called on it directly.
      /// </summary>
      public AaaCtrlrRetP(ManagedObject pMo)
      {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
      }

      #endregion

      #region Property 

      /// <summary>
      /// Setting all ten low bits (0x3ff) makes a Dirty-mode write emit every mask-gated attribute.
      /// That includes dn (0x1), rn (0x2), status (0x4) and the extra properties (0x8), which
      /// WriteXml checks with literal bits.
      /// </summary>
      public override void MarkDirty() {dirtyMask0 = FLD_MASK0;}
      /// <summary>
      /// Bits 0x10 through 0x200 belong to this class's six writable properties; the lower four
      /// bits are used for the inherited fields as described above.
      /// </summary>
      private const uint FLD_MASK0_DESCR=0x10;
      private const uint FLD_MASK0_MAXSIZE=0x20;
      private const uint FLD_MASK0_NAME=0x40;
      private const uint FLD_MASK0_OWNERKEY=0x80;
      private const uint FLD_MASK0_OWNERTAG=0x100;
      private const uint FLD_MASK0_PURGEWIN=0x200;
      private const uint FLD_MASK0 = 0x3ff;

      private string childAction;
      protected internal string ChildAction { get { return this.childAction; } }

      private string descr;
      [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
      public string Descr {
          get {return this.descr;}
          set {
              // ValidateProperty throws a ValidationException when the value fails the regex, so a
              // rejected value leaves both the field and its dirty bit unchanged. A null value
              // passes the RegularExpression check and is later written as an empty string.
              Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
              dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value;
          }
      }

      private string lcOwn;
      public string LcOwn { get { return this.lcOwn; } }

      private string maxSize;
      /// <summary>
      /// For example, "999" fails because at least four digits are needed. "499999" matches the
      /// [1-4][0-9]{5} branch. "500001" fails, because six-digit values must start with 1 to 4
      /// unless they are exactly 500000.
      /// </summary>
      [RegularExpression(@"^([1-9][0-9]{3,4}|[1-4][0-9]{5}|500000|defaultValue)$")] 
      public string MaxSize {
          get {return this.maxSize;}
          set {
              Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "MaxSize" });
              dirtyMask0 |= FLD_MASK0_MAXSIZE; this.maxSize = value;
          }
      }

      private string modTs;
      public string ModTs { get { return this.modTs; } }
      
      private string name;
      [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")] 
      public string Name {
          get {return this.name;}
          set {
              Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
              dirtyMask0 |= FLD_MASK0_NAME; this.name = value;
          }
      }

      private string ownerKey;
      [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
      public string OwnerKey {
          get {return this.ownerKey;}
          set {
              Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerKey" });
              dirtyMask0 |= FLD_MASK0_OWNERKEY; this.ownerKey = value;
          }
      }

      private string ownerTag;
      [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")] 
      public string OwnerTag {
          get {return this.ownerTag;}
          set {
              Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerTag" });
              dirtyMask0 |= FLD_MASK0_OWNERTAG; this.ownerTag = value;
          }
      }
                
      private string purgeWin;
      /// <summary>
      /// For example, "100" and "1000" pass, while "99" and "1001" fail.
      /// </summary>
      [RegularExpression(@"^([1-9][0-9]{2}|1000|defaultValue)$")]
      public string PurgeWin {
          get {return this.purgeWin;}
          set {
              Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "PurgeWin" });
              dirtyMask0 |= FLD_MASK0_PURGEWIN; this.purgeWin = value;
          }
      }
      
      private ushort uid;
      public ushort Uid { get { return this.uid; } }
      #endregion

      #region Child Impl
      /// <summary>
      /// Unlike the parent-taking constructor, this only appends the child to the collection; it
      /// does not set the child's parent.
      /// </summary>
      public void AddChild(ManagedObject mo) {
          child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
          WriteXml(w, "aaaCtrlrRetP", option);
      }

      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         // In Dirty mode, when IsDirty reports false, nothing is written at all: no element and no
         // children.
         if (option == WriteXmlOption.Dirty && !IsDirty())
         {
           return;
         }
          w.WriteStartElement(localName);

          // childAction, lcOwn, modTs and uid are emitted only in All mode and never in a Dirty
          // write.
          if (option == WriteXmlOption.All)
          {
             w.WriteAttributeString("childAction", this.childAction != null ? this.childAction : "" );
          }

          // Under any option other than Dirty the attribute is always written; under Dirty it is
          // written only when its mask bit is set. A null field is written as an empty string.
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
          {
             w.WriteAttributeString("descr", this.descr != null ? this.descr : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
          {
             w.WriteAttributeString("dn", this.dn != null ? this.dn : "" );
          }

          if (option == WriteXmlOption.All)
          {
             w.WriteAttributeString("lcOwn", this.lcOwn != null ? this.lcOwn : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXSIZE) != 0)
          {
             w.WriteAttributeString("maxSize", this.maxSize != null ? this.maxSize : "" );
          }

          if (option == WriteXmlOption.All)
          {
             w.WriteAttributeString("modTs", this.modTs != null ? this.modTs : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
          {
             w.WriteAttributeString("name", this.name != null ? this.name : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
          {
             w.WriteAttributeString("ownerKey", this.ownerKey != null ? this.ownerKey : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
          {
             w.WriteAttributeString("ownerTag", this.ownerTag != null ? this.ownerTag : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PURGEWIN) != 0)
          {
             w.WriteAttributeString("purgeWin", this.purgeWin != null ? this.purgeWin : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
          {
             // When rn is empty but dn is set, rn is derived from dn. The balanced-group regex
             // removes everything up to the last slash that lies outside square brackets. For
             // example, "uni/controller/ifcaaaretp" gives "ifcaaaretp", and "uni/tn-[a/b]" gives
             // "tn-[a/b]" because the bracketed slash is skipped.
             w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn != null ? this.rn : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
          {
             w.WriteAttributeString("status", this.status != null ? this.status : "" );
          }

          // uid is skipped when xtraProperty already holds "Uid". That happens when LoadFromXml
          // could not parse the value; the raw text is then written once by the extra-property
          // loop instead of twice.
          if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
          {
             w.WriteAttributeString("uid", XmlConvert.ToString(this.uid) != null ?  XmlConvert.ToString(this.uid) : "" );
          }

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
          {
             // Keys are stored with an upper-case first letter and written with a lower-case one,
             // so an unknown attribute "foo" is kept as "Foo" and written back as "foo". Each
             // value is cast to string.
             foreach (string xtraPropKey in this.xtraProperty.Keys)
             {
                string xtraPropValue = (string)this.xtraProperty[xtraPropKey];
                w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), xtraPropValue);
             }
          }
            // Children are written inside this element, after its attributes, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

      #region Xml Deserialization

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
         // IsEmptyElement is read before moving to the attributes, because it reports false once
         // the reader sits on an attribute node.
         var empty = r.IsEmptyElement;
         SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
               // Any exception from a case falls through to the catch block. Examples are a uid
               // such as "70000" that overflows ushort, or a duplicate key in the default branch.
               // The catch stores the raw text in xtraProperty, and for uid the field keeps its
               // previous value.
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
                     case "maxSize":
                        this.maxSize = r.Value;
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
                     case "purgeWin":
                        this.purgeWin = r.Value;
                        break;
                     case "rn":
                        // dn can only be used here if the dn attribute came before rn in the
                        // attribute order; otherwise an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                     case "status":
                        this.status = r.Value;
                        break;
                     case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                     default:
                        // Dictionary Add throws on a repeated name, which sends the value to the
                        // catch block; there the indexer overwrites the earlier entry.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                  }
               }
               catch {
                  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // An empty element has no content and no end tag, so reading further would run into
            // the following sibling's nodes.
            if (empty)
                return;
            // The first EndElement seen here is taken to be this element's own. That holds only if
            // each child's LoadFromXml leaves the reader at the child's end, as this method does;
            // otherwise a child's end tag would end this loop early.
            while(r.Read()) {
              if (r.NodeType == XmlNodeType.EndElement)
                  return;
              if (r.NodeType != XmlNodeType.Element)
                continue;
              // The element name picks the class to create, and the child is added to the
              // collection before it loads its own attributes and subtree.
              AciBase childMo = ClassFactory.CreateObject(r.Name);
              this.child.Add(childMo);
              childMo.LoadFromXml(r, Acihandle);
            }
        }

      #endregion

      #region Mo Creation

        /// <summary>
        /// The relative name is a constant that depends on no property, so a parent can hold at
        /// most one object with this name.
        /// </summary>
        public override string MakeRn() {
            string rn = "ifcaaaretp";
            return rn;
        }

        public string MakePDn() {
            // Format has no arguments here, so it returns the literal parent path unchanged.
            return String.Format("uni/controller");
        }

      #endregion

      #endregion

    }

}
