/*
 * Models an object named by name whose descr, name, vendor and version can be changed through
 * validated setters. Each setter records its change in a bit of the dirty mask, and the object
 * serializes to and from compatSwitchFw XML elements. Setters set one bit each, from 4 to 7, and
 * MarkDirty sets bits 0 to 7. WriteXml in Dirty mode writes only the attributes whose bits are
 * set, while All writes every attribute. LoadFromXml fills fields straight from attributes without
 * touching the mask, keeps unknown or unconvertible attributes in xtraProperty and loads children
 * through ClassFactory. WriteXml writes those extra attributes back and skips the typed uid when
 * xtraProperty already holds one.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
   public class CompatSwitchFw : ManagedObject 
   {
         private string childAction;
         private string descr;
         private string lcOwn;
         private string modTs;
         private string name;
         private ushort uid;
         private string vendor;
         private string version;
         /// <summary>
         /// One bit per settable field, at positions 4 to 7, above bits 0 to 3, which gate dn, rn,
         /// status and the xtraProperty attributes in WriteXml.
         /// </summary>
         private const uint FLD_MASK0_DESCR = (1u << 4);
         private const uint FLD_MASK0_NAME = (1u << 5);
         private const uint FLD_MASK0_VENDOR = (1u << 6);
         private const uint FLD_MASK0_VERSION = (1u << 7);
         /// <summary>
         /// All eight bits; after MarkDirty, a Dirty write that IsDirty lets through includes dn,
         /// rn, status, descr, name, vendor, version and the extra attributes, but not childAction,
         /// lcOwn, modTs or uid.
         /// </summary>
         private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4) | (1u << 5) | (1u << 6) | (1u << 7);
      public CompatSwitchFw () {
      }

      /// <summary>
      /// Registers with pMo as parent; the name MakeRn uses comes later from the Name setter or
      /// LoadFromXml.
      /// </summary>
      public CompatSwitchFw (ManagedObject pMo) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Assignment, not OR: bits set by earlier setter calls are replaced by the full mask, which
      /// already contains them.
      /// </summary>
      public override void MarkDirty() {
         this.dirtyMask0 = FLD_MASK0;
      }
      protected internal string ChildAction {
         get { return this.childAction; }
      }
      #region Properties
      /// <summary>
      /// Descr accepts 0 to 128 characters from the listed set, which, unlike Name's, includes
      /// slash and backslash but not the equals sign.
      /// </summary>
      [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
      public string Descr {
         get { return this.descr; }
         set { 
                // ValidateProperty throws ValidationException when the value fails the attribute,
                // before the mask bit or field changes, so a rejected value leaves both as they
                // were.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR; 
                this.descr = value; 
         }
      }
      public string LcOwn {
         get { return this.lcOwn; }
      }
      public string ModTs {
         get { return this.modTs; }
      }
      /// <summary>
      /// Name allows 1 to 64 characters without a slash; a 65-character value is rejected, while
      /// null or empty passes because RegularExpressionAttribute skips those.
      /// </summary>
      [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}$")]
      public string Name {
         get { return this.name; }
         set { 
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                // Setting the name changes what MakeRn returns, but the dn and rn fields are left
                // as they were.
                this.dirtyMask0 |= FLD_MASK0_NAME; 
                this.name = value; 
         }
      }
      /// <summary>
      /// Read-only here; the uid attribute in LoadFromXml is its only shown source.
      /// </summary>
      public ushort Uid {
         get { return this.uid; }
      }
      /// <summary>
      /// Length 0 to 512; null passes, and a 513-character value makes the setter's
      /// ValidateProperty call throw.
      /// </summary>
      [System.ComponentModel.DataAnnotations.StringLength(512, MinimumLength = 0)]
      public string Vendor {
         get { return this.vendor; }
         set { 
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Vendor" });
                this.dirtyMask0 |= FLD_MASK0_VENDOR; 
                this.vendor = value; 
         }
      }
      [System.ComponentModel.DataAnnotations.StringLength(512, MinimumLength = 0)]
      public string Version {
         get { return this.version; }
         set { 
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Version" });
                this.dirtyMask0 |= FLD_MASK0_VERSION; 
                this.version = value; 
         }
      }
      #endregion
      public void AddChild(ManagedObject mo) {
         this.child.Add((AciBase)mo);
      }
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "compatSwitchFw", option);
      }
      /// <summary>
      /// In Dirty mode, each bit-gated attribute is written only when its bit is set; if only bit 6
      /// is set after a Vendor assignment and IsDirty lets the call through, just vendor and the
      /// children come out.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
      {
         if(option == WriteXmlOption.Dirty && !IsDirty()) { return; } 
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("childAction", this.childAction);
            }
            // Any option other than Dirty passes these bit-gated checks, so such options write
            // these attributes even when they skip the All-only ones.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
               w.WriteAttributeString("descr", this.descr);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0) {
               w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("modTs", this.modTs);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
               w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0) {
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0) {
               w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty holds "Uid", which LoadFromXml's catch creates when the
            // uid text fails to convert; that raw text is then written once by the loop below
            // instead of the typed field.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
               w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0) {
               w.WriteAttributeString("vendor", this.vendor);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VERSION) != 0) {
               w.WriteAttributeString("version", this.version);
            }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0) {
            // Keys pass through Utils.FirstCharLower on the way out, as they passed through
            // Utils.FirstCharUpper on the way in.
            foreach(string key in xtraProperty.Keys) {
               w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
               }
            }
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Saved before the attribute loop because IsEmptyElement reads false while the reader
         // sits on an attribute.
         bool inEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
                        // A throwing case lands in the catch, which stores the raw text through
                        // the xtraProperty indexer; for uid this keeps a value the conversion
                        // rejected.
                        try {
            switch(r.Name) {
               case  "childAction":
                       this.childAction = r.Value;
                        break;
               case  "descr":
                       this.descr = r.Value;
                        break;
               case  "dn":
                       this.dn = r.Value;
                        break;
               case  "lcOwn":
                       this.lcOwn = r.Value;
                        break;
               case  "modTs":
                       this.modTs = r.Value;
                        break;
               case  "name":
                       this.name = r.Value;
                        break;
               case  "rn":
                       // The dn fallback applies only when dn came earlier in the attribute list;
                       // with dn "sys/swfw-x" and an empty rn, rn becomes "swfw-x".
                       this.rn =string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
               case  "status":
                       this.status = r.Value;
                        break;
               case  "uid":
                       // XmlConvert.ToUInt16 throws on text that is not an integer from 0 to
                       // 65535, such as "70000" or "-1"; the catch then stores that text, and uid
                       // keeps its previous value.
                       this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
               case  "vendor":
                       this.vendor = r.Value;
                        break;
               case  "version":
                       this.version = r.Value;
                        break;
               default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            }
                        }
                        catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
         }
      
            // An empty element has no children and no end tag to consume.
            if(inEmpty) { return; }
            while (r.Read()) {
               // This object's end tag ends the load; nested elements' end tags are consumed by
               // their own LoadFromXml.
               if (XmlNodeType.EndElement == r.NodeType) { return; }
               if (XmlNodeType.Element != r.NodeType) {continue; }
               // Each nested element becomes a child of the type ClassFactory picks for its tag
               // and loads with this call's handle.
               AciBase child_ = ClassFactory.CreateObject(r.Name);
               this.child.Add(child_);
               child_.LoadFromXml(r, Acihandle);
               }
      }
               public override string MakeRn() {
                        // For name "x" this yields "swfw-x"; the Name setter's pattern keeps
                        // slashes out of a name assigned that way.
                        return string.Format("swfw-{0}",this.name);
               }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
                return string.Format("None");        }
      /// <summary>
      /// Separate from the array given to Meta, so edits to it do not reach Meta.
      /// </summary>
      public static string[] AccessPrivilege = new[] {
         "admin"
      };
      public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta( "Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta( "Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}",new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"} );
      /// <summary>
      /// Typed ushort, matching the field and the ToUInt16 conversion in LoadFromXml.
      /// </summary>
      public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta( "Uid", "uid", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta( "Vendor", "vendor", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null,new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta( "Version", "version", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null,new string[] {},new string[] {"0-4294967295"} );
      /// <summary>
      /// Declared InputOutput, unlike the other two classes, and passes a list of class names where
      /// the others pass an empty array.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta( "CompatSwitchFw", "compatSwitchFw", "swfw-{name}",_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,new[] {"CompatRsFabRel","CompatRsNeighRel","CompatRsProtGRel","CompatRsSuppHw","CompatRsUpgRel","CompatRtFabFw","CompatRtFabRel","CompatRtNeighFw","CompatRtNeighRel","CompatRtProtGFw","CompatRtProtGRel","CompatRtUpgRel"},new[] {"admin"},new AciPropertyMeta []{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VendorMeta, VersionMeta});
   }
}
