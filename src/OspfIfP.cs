/*
 * Holds an ospfIfP element whose writable attributes track changes in a bit mask, so WriteXml can
 * emit either the whole object or only what changed. Each setter checks the value against its
 * DataAnnotations pattern where one is given, then sets its bit in dirtyMask0 and stores the
 * value. LoadFromXml writes the fields directly and sets no bits. Under Dirty, WriteXml tests
 * those bits plus four low bits for dn, rn, status and the extra attributes, while read-only
 * values such as lcOwn, modTs, monPolDn and uid appear only under All. Attributes that are unknown
 * or fail to parse are kept in xtraProperty and written back.
 */
using System;

using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class OspfIfP : ManagedObject {
   public static string[] AccessPrivilege = new string[] {
      "admin",
      "tenant-ext-connectivity-l3",
      "tenant-ext-protocol-l3"};
   private string authKey;
   public static readonly AciPropertyMeta AuthKeyMeta = new AciPropertyMeta("AuthKey", "authKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
   
   public string AuthKey { 
   	get {  return this.authKey; } 
   	// This is the one setter with no validation, so any string, including null, is stored and
   	// marked dirty.
   	set {  
   	   this.dirtyMask0 |= FLD_MASK0_AUTHKEY; 
   	   this.authKey = value;
   	}
   }
   private string authKeyId;
   public static readonly AciPropertyMeta AuthKeyIdMeta = new AciPropertyMeta("AuthKeyId", "authKeyId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", }, new string[] { "1-255" });
   
   /// <summary>
   /// A DataAnnotations pattern is applied to a string here; it takes a number in range or the
   /// meta's named value, so "0" or "256" fail validation.
   /// </summary>
   [System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]|defaultValue)$")]
   public string AuthKeyId { 
   	get {  return this.authKeyId; } 
   	set {  
   	   // ValidateProperty throws ValidationException before either the mask or the field changes,
   	   // so a rejected value such as "300" leaves both untouched. A null or empty value passes,
   	   // because RegularExpressionAttribute treats those as valid.
   	   System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AuthKeyId" } );
   	   this.dirtyMask0 |= FLD_MASK0_AUTHKEYID; 
   	   this.authKeyId = value;
   	}
   }
   private string authType;
   public static readonly AciPropertyMeta AuthTypeMeta = new AciPropertyMeta("AuthType", "authType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "md5", "none", "simple", }, new string[] { "0-4294967295" });
   
   /// <summary>
   /// Only the four exact words pass, and matching is case-sensitive, so "MD5" is rejected.
   /// </summary>
   [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|md5|none|simple)$")]
   public string AuthType { 
   	get {  return this.authType; } 
   	set {  
   	   System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AuthType" } );
   	   this.dirtyMask0 |= FLD_MASK0_AUTHTYPE; 
   	   this.authType = value;
   	}
   }
   /// <summary>
   /// childAction has no meta and no setter; it is loaded and written only under All.
   /// </summary>
   private string childAction;

   protected internal string ChildAction { get { return childAction; } }
   private string descr;
   public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
   
   /// <summary>
   /// Uses the same character set and 128-character limit as DescrMeta's pattern, but anchored so
   /// that the whole value must match.
   /// </summary>
   [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
   public string Descr { 
   	get {  return this.descr; } 
   	set {  
   	   System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" } );
   	   this.dirtyMask0 |= FLD_MASK0_DESCR; 
   	   this.descr = value;
   	}
   }
   private string lcOwn;
   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
   public string LcOwn { get { return lcOwn; } }
   private string modTs;
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
   public string ModTs { get { return modTs; } }
   /// <summary>
   /// monPolDn is read-only: it has no setter and no dirty bit, and WriteXml writes it only under
   /// All.
   /// </summary>
   private string monPolDn;
   public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
   public string MonPolDn { get { return monPolDn; } }
   private string name;
   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
   
   [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
   public string Name { 
   	get {  return this.name; } 
   	set {  
   	   System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" } );
   	   this.dirtyMask0 |= FLD_MASK0_NAME; 
   	   this.name = value;
   	}
   }
   /// <summary>
   /// uid is stored as a ushort rather than a string, so a loaded value above 65535 cannot be
   /// parsed. The uid case in LoadFromXml handles that failure.
   /// </summary>
   private ushort  uid;
   public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
   public ushort  Uid { get { return uid; } }
   
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
   /// <summary>
   /// Lists three child class names and the same three privileges as AccessPrivilege. The property
   /// metas are in alphabetical order of their XML names.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("OspfIfP", "ospfIfP", "ospfIfP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "HealthInst", "OspfRsIfPol", }, new string[] { "admin", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3" }, new AciPropertyMeta[] { AuthKeyMeta, AuthKeyIdMeta, AuthTypeMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta}
 );
   
    public OspfIfP()
      : base() { }

   /// <summary>
   /// Records the parent and then registers with it, as in ospfIfDef.
   /// </summary>
   public OspfIfP(ManagedObject pMo) : base() {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this); 
   }

   /// <summary>
   /// Appends to the inherited child list without setting the child's parent.
   /// </summary>
   public void AddChild(ManagedObject mo) {
      this.child.Add(mo);
   }

   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
     this.WriteXml(w, "ospfIfP", option);
   }

   /// <summary>
   /// Each writable field has its own bit starting at 0x10. Bits 0x01 to 0x08 are tested literally
   /// in WriteXml for dn, rn, status and the extra attributes.
   /// </summary>
   private const uint FLD_MASK0_AUTHKEY = 0x10;
   private const uint FLD_MASK0_AUTHKEYID = 0x20;
   private const uint FLD_MASK0_AUTHTYPE = 0x40;
   private const uint FLD_MASK0_DESCR = 0x80;
   private const uint FLD_MASK0_NAME = 0x100;
   /// <summary>
   /// The union is 0x1FF: the four low bits plus the five field bits, so every attribute that Dirty
   /// mode can write has its bit set.
   /// </summary>
   private const uint FLD_MASK0 = 0x0F | FLD_MASK0_AUTHKEY | FLD_MASK0_AUTHKEYID | FLD_MASK0_AUTHTYPE | FLD_MASK0_DESCR | FLD_MASK0_NAME;

	public override void MarkDirty() {
	   // Assigns rather than ORs, so the mask becomes exactly 0x1FF.
	   this.dirtyMask0 = FLD_MASK0;
	}

   /// <summary>
   /// In any mode except Dirty, every attribute guarded by a bit test is written; under Dirty, only
   /// those whose bit is set. childAction, lcOwn, modTs, monPolDn and uid are written only under
   /// All. For example, with dirtyMask0 equal to 0x100 after setting Name, only the name test
   /// passes among the attributes, and then the children follow.
   /// </summary>
   public override void WriteXml(XmlWriter w, string  localName, WriteXmlOption option=WriteXmlOption.All){
			
      // Returning before WriteStartElement means a clean object writes no element and no children
      // in Dirty mode.
      if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
         return;
      }

      w.WriteStartElement(localName);

      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_AUTHKEY) != 0) {
         w.WriteAttributeString("authKey", this.authKey);
      }

      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_AUTHKEYID) != 0) {
         w.WriteAttributeString("authKeyId", this.authKeyId);
      }

      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_AUTHTYPE) != 0) {
         w.WriteAttributeString("authType", this.authType);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("childAction", this.childAction);
      }

      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
         w.WriteAttributeString("descr", this.descr);
      }

      // dn has no named constant; bit 0x01 stands for it here, just as 0x02 does for rn and 0x04
      // for status.
      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x01) != 0) {
         w.WriteAttributeString("dn", this.dn);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("lcOwn", this.lcOwn);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("modTs", this.modTs);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("monPolDn", this.monPolDn);
      }

      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
         w.WriteAttributeString("name", this.name);
      }

      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x02) != 0) {
         // Applies the same fallback as on load: an empty rn is replaced by the last dn segment
         // outside square brackets.
         w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }

      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x04) != 0) {
         w.WriteAttributeString("status", this.status);
      }

      // uid is skipped when xtraProperty holds a Uid key, which happens when the uid text failed
      // to parse on load. The loop below then writes that raw text, so uid still appears only
      // once.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
         w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
      }

      if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08) != 0) {
         // Keys are converted back through FirstCharLower, so a stored "Uid" is written as the uid
         // attribute.
         foreach (var key in xtraProperty.Keys) {
            w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
         }
      }

      // Children receive the same option, so under Dirty each child decides for itself whether to
      // write.
      this.childWriteXml(w, option);
         
      w.WriteEndElement();
			
   }


   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
      // Read before moving to the attributes, for the same reason as in ospfIfDef.
      bool empty = r.IsEmptyElement;
      this.SetHandle(Acihandle);

      while (r.MoveToNextAttribute()){
			
       try{     

         switch (r.Name){
			
            case "authKey":
									authKey = (r.Value);
									break;
		
				
					
            case "authKeyId":
									authKeyId = (r.Value);
									break;
		
				
					
            case "authType":
									authType = (r.Value);
									break;
		
				
					
            case "childAction":
									childAction = (r.Value);
									break;
		
				
					
            case "descr":
									descr = (r.Value);
									break;
		
				
					
            case "dn":
									dn = (r.Value);
									break;
		
				
					
            case "lcOwn":
									lcOwn = (r.Value);
									break;
		
				
					
            case "modTs":
									modTs = (r.Value);
									break;
		
				
					
            case "monPolDn":
									monPolDn = (r.Value);
									break;
		
				
					
            case "name":
									name = (r.Value);
									break;
		
				
					
            case "rn":
									// As in ospfIfDef, this depends on dn having been read before
									// rn.
									rn = string.IsNullOrEmpty(r.Value)&& !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
									break;
		
				
					
            case "status":
									status = (r.Value);
									break;
		
				
					
            case "uid":
									// XmlConvert.ToUInt16 throws on text such as "70000" or "abc".
									// The catch below then keeps that raw text under "Uid", and
									// uid stays at its previous value.
									uid = XmlConvert.ToUInt16(r.Value);
									break;
		
       	        default:
						xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value);
						break;
         }
        }catch {
            // Stores or overwrites the raw value, so a bad attribute does not stop the load.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // A self-closing element has no content to read, so the method stops here.
      if (empty) {
         return;
      }
   
      // Non-element nodes are skipped. The first end tag is this element's own, since each child
      // consumes through its own end tag.
      while(r.Read()){
					
        if (r.NodeType == XmlNodeType.EndElement){
          return;
        }

        if (r.NodeType != XmlNodeType.Element){
          continue;
        }

			 
            // A child is created from its element name and added before loading, so it stays
            // listed even if its LoadFromXml throws.
            AciBase mo =  (AciBase) ClassFactory.CreateObject(r.Name);
        
            child.Add(mo);

            mo.LoadFromXml(r, Acihandle);
         
      }

   }

   public string MakePDn() {
      // Returns the fixed text "None" regardless of state.
      return String.Format("None");
   }
   
}
}
