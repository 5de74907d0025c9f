/*
 * Holds a read-only set of string attributes for an ospfIfDef XML element. LoadFromXml fills the
 * private fields and builds child objects from nested elements, and WriteXml writes them back out
 * as one element. Every property here is a getter over a field that only LoadFromXml assigns, so
 * values come from parsing. The static metas describe each attribute's access, named values and
 * range, and Meta gathers them together with the inherited dn, rn and status. Attributes that
 * match no field go into the inherited xtraProperty collection, which this WriteXml does not emit.
 */
using System;

using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class OspfIfDef : ManagedObject {
   public static string[] AccessPrivilege = new string[] {
      "admin"};
   private string authKey;
   /// <summary>
   /// The empty named-value array means authKey has no symbolic values, and its range entry is the
   /// full 32-bit span that most string properties here share.
   /// </summary>
   public static readonly AciPropertyMeta AuthKeyMeta = new AciPropertyMeta("AuthKey", "authKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
   public string AuthKey { get { return authKey; } }
   private string authKeyId;
   /// <summary>
   /// The meta lists the symbolic defaultValue or a number from 1 to 255, but LoadFromXml stores
   /// the incoming text without checking it against this.
   /// </summary>
   public static readonly AciPropertyMeta AuthKeyIdMeta = new AciPropertyMeta("AuthKeyId", "authKeyId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", }, new string[] { "1-255" });
   public string AuthKeyId { get { return authKeyId; } }
   private string authType;
   /// <summary>
   /// The meta lists defaultValue, md5, none and simple as the named values, but a loaded value is
   /// still stored as raw text.
   /// </summary>
   public static readonly AciPropertyMeta AuthTypeMeta = new AciPropertyMeta("AuthType", "authType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "md5", "none", "simple", }, new string[] { "0-4294967295" });
   public string AuthType { get { return authType; } }
   private string childAction;

   /// <summary>
   /// childAction is read from XML and written under All, but it has no meta and is absent from
   /// Meta's property list.
   /// </summary>
   protected internal string ChildAction { get { return childAction; } }
   private string cost;
   public static readonly AciPropertyMeta CostMeta = new AciPropertyMeta("Cost", "cost", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "unspecified", }, new string[] { "0-65535" });
   public string Cost { get { return cost; } }
   private string ctrl;
   /// <summary>
   /// The pattern describes a comma-separated list of up to five of the listed words, e.g.
   /// "passive,mtu-ignore". Every part is optional, so an empty string also fits.
   /// </summary>
   public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|unspecified|passive|mtu-ignore|advert-subnet),){0,4}(defaultValue|unspecified|passive|mtu-ignore|advert-subnet){0,1}", new string[] { }, new string[] { "0-4294967295" });
   public string Ctrl { get { return ctrl; } }
   private string deadIntvl;
   /// <summary>
   /// The hello, dead and retransmit intervals share the range 1 to 65535 plus defaultValue.
   /// XmitDelay stops at 450, and Prio allows 0 to 255.
   /// </summary>
   public static readonly AciPropertyMeta DeadIntvlMeta = new AciPropertyMeta("DeadIntvl", "deadIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", }, new string[] { "1-65535" });
   public string DeadIntvl { get { return deadIntvl; } }
   private string descr;
   /// <summary>
   /// The pattern allows up to 128 characters from a printable subset. It leaves out double and
   /// single quotes, angle and square brackets, '=', '^' and the backtick.
   /// </summary>
   public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
   public string Descr { get { return descr; } }
   private string helloIntvl;
   public static readonly AciPropertyMeta HelloIntvlMeta = new AciPropertyMeta("HelloIntvl", "helloIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", }, new string[] { "1-65535" });
   public string HelloIntvl { get { return helloIntvl; } }
   private string lcOwn;
   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
   public string LcOwn { get { return lcOwn; } }
   private string modTs;
   /// <summary>
   /// The timestamp shape is year-month-dayThh:mm:ss, with an optional three-digit fraction and an
   /// optional offset written only with '+'. The value can also be the named value never.
   /// </summary>
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
   public string ModTs { get { return modTs; } }
   private string name;
   /// <summary>
   /// The name may be up to 64 letters, digits, '-', '.', ':' or '_'. An empty name fits the
   /// pattern.
   /// </summary>
   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
   public string Name { get { return name; } }
   private string nwT;
   public static readonly AciPropertyMeta NwTMeta = new AciPropertyMeta("NwT", "nwT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "bcast", "defaultValue", "p2p", "unspecified", }, new string[] { "0-4294967295" });
   public string NwT { get { return nwT; } }
   private string prio;
   public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", }, new string[] { "0-255" });
   public string Prio { get { return prio; } }
   private string rexmitIntvl;
   public static readonly AciPropertyMeta RexmitIntvlMeta = new AciPropertyMeta("RexmitIntvl", "rexmitIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", }, new string[] { "1-65535" });
   public string RexmitIntvl { get { return rexmitIntvl; } }
   private string xmitDelay;
   public static readonly AciPropertyMeta XmitDelayMeta = new AciPropertyMeta("XmitDelay", "xmitDelay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", }, new string[] { "1-450" });
   public string XmitDelay { get { return xmitDelay; } }
   
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
   /// <summary>
   /// status is a comma list of up to three of created, modified and deleted.
   /// </summary>
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
   /// <summary>
   /// The property metas are listed in alphabetical order of their XML names, and the inherited dn,
   /// rn and status are included.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("OspfIfDef", "ospfIfDef", "ospfIfP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "OspfRsIfDefToOspfIf", }, new string[] { "admin" }, new AciPropertyMeta[] { AuthKeyMeta, AuthKeyIdMeta, AuthTypeMeta, CostMeta, CtrlMeta, DeadIntvlMeta, DescrMeta, DnMeta, HelloIntvlMeta, LcOwnMeta, ModTsMeta, NameMeta, NwTMeta, PrioMeta, RexmitIntvlMeta, RnMeta, StatusMeta, XmitDelayMeta}
 );
   
    public OspfIfDef()
      : base() { }

   /// <summary>
   /// The parent is recorded first, and then the parent's AddManagedObject registers this instance
   /// as its child, so the link runs both ways.
   /// </summary>
   public OspfIfDef(ManagedObject pMo) : base() {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this); 
   }

   /// <summary>
   /// Appends to the inherited child list without setting the child's parent, unlike the
   /// parent-taking constructor.
   /// </summary>
   public void AddChild(ManagedObject mo) {
      this.child.Add(mo);
   }

   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
     this.WriteXml(w, "ospfIfDef", option);
   }

   /// <summary>
   /// Only the low four bits are defined, and WriteXml below tests none of them.
   /// </summary>
   private const uint FLD_MASK0 = 0x0F;

	public override void MarkDirty() {
	   // Assigns the mask rather than OR-ing it in, so it becomes exactly 0x0F. Because every
	   // attribute below is written only under All, a Dirty write still carries no attributes from
	   // this class.
	   this.dirtyMask0 = FLD_MASK0;
	}

   /// <summary>
   /// In Dirty mode, an object that reports itself clean writes nothing at all, not even its
   /// children. Otherwise the element is opened and each attribute is written only under All, then
   /// children are written and the element is closed. So a Dirty write of a dirty object gives a
   /// bare element wrapping whatever the children emit.
   /// </summary>
   public override void WriteXml(XmlWriter w, string  localName, WriteXmlOption option=WriteXmlOption.All){
			
      if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
         return;
      }

      // The start tag must be open before any attribute call, since WriteAttributeString attaches
      // to the current start tag.
      w.WriteStartElement(localName);

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("authKey", this.authKey);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("authKeyId", this.authKeyId);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("authType", this.authType);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("childAction", this.childAction);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("cost", this.cost);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("ctrl", this.ctrl);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("deadIntvl", this.deadIntvl);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("descr", this.descr);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dn", this.dn);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("helloIntvl", this.helloIntvl);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("lcOwn", this.lcOwn);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("modTs", this.modTs);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("name", this.name);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("nwT", this.nwT);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("prio", this.prio);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("rexmitIntvl", this.rexmitIntvl);
      }

      if (option == WriteXmlOption.All) {
         // When rn is empty but dn is set, the last dn segment is used instead. The regex greedily
         // removes the longest prefix that ends in a '/' lying outside square brackets, using the
         // d balancing group to count bracket depth. For example, dn "a/b/if-[x/y]" yields
         // "if-[x/y]", because the '/' inside the brackets is at depth 1 and cannot end the match.
         w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("status", this.status);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("xmitDelay", this.xmitDelay);
      }


      // Children are written after all attributes, because no attribute can be added once child
      // content begins.
      this.childWriteXml(w, option);
         
      w.WriteEndElement();
			
   }


   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
      // IsEmptyElement must be read now, while the reader sits on the element. After
      // MoveToNextAttribute the reader is on an attribute node, where this no longer tells whether
      // the element has content.
      bool empty = r.IsEmptyElement;
      this.SetHandle(Acihandle);

      // Each attribute is matched by its exact, case-sensitive name, and values are stored as raw
      // strings with no check against the metas.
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
		
				
					
            case "cost":
									cost = (r.Value);
									break;
		
				
					
            case "ctrl":
									ctrl = (r.Value);
									break;
		
				
					
            case "deadIntvl":
									deadIntvl = (r.Value);
									break;
		
				
					
            case "descr":
									descr = (r.Value);
									break;
		
				
					
            case "dn":
									dn = (r.Value);
									break;
		
				
					
            case "helloIntvl":
									helloIntvl = (r.Value);
									break;
		
				
					
            case "lcOwn":
									lcOwn = (r.Value);
									break;
		
				
					
            case "modTs":
									modTs = (r.Value);
									break;
		
				
					
            case "name":
									name = (r.Value);
									break;
		
				
					
            case "nwT":
									nwT = (r.Value);
									break;
		
				
					
            case "prio":
									prio = (r.Value);
									break;
		
				
					
            case "rexmitIntvl":
									rexmitIntvl = (r.Value);
									break;
		
				
					
            case "rn":
									// Deriving rn from dn works only if dn appeared earlier among
									// the attributes. If rn comes first, this.dn still holds
									// whatever it held before, so an empty rn can stay empty.
									rn = string.IsNullOrEmpty(r.Value)&& !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
									break;
		
				
					
            case "status":
									status = (r.Value);
									break;
		
				
					
            case "xmitDelay":
									xmitDelay = (r.Value);
									break;
		
       	        default:
						// Unmatched attributes are kept in xtraProperty under the FirstCharUpper
						// form of their name.
						xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value);
						break;
         }
        }catch {
            // Any exception thrown in the switch lands here, such as Add rejecting a repeated key.
            // The indexer then stores or overwrites the raw value, and the loop goes on to the
            // next attribute.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // A self-closing element has no content and no end tag, so reading further would consume the
      // parent's following nodes.
      if (empty) {
         return;
      }
   
      // The first Read moves from the attributes into the element's content. Text and other
      // non-element nodes are skipped. The first end tag met here belongs to this element, because
      // each child's LoadFromXml consumes through its own end tag before returning.
      while(r.Read()){
					
        if (r.NodeType == XmlNodeType.EndElement){
          return;
        }

        if (r.NodeType != XmlNodeType.Element){
          continue;
        }

			 
            // The element name picks the class to create. The cast throws InvalidCastException if
            // the factory returns something that is not an AciBase.
            AciBase mo =  (AciBase) ClassFactory.CreateObject(r.Name);
        
            // The child is added before it is loaded, so it stays in the list even if its own
            // LoadFromXml throws partway.
            child.Add(mo);

            mo.LoadFromXml(r, Acihandle);
         
      }

   }

   public string MakePDn() {
      // Returns the fixed text "None" for every instance, whatever the object's state.
      return String.Format("None");
   }
   
}
}
