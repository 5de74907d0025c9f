/*
 * Holds a range bounded by from and to card and port values, plus a name, and moves it to and from
 * XML. The setters for the five writable fields check the value against the pattern attributes and
 * then set a bit in dirtyMask0. That lets WriteXml in Dirty mode emit only the attributes changed
 * since the mask was last cleared. LoadFromXml fills the fields straight from attributes with no
 * validation or dirty bits, keeps unknown or unparsable attributes in xtraProperty, and builds
 * child objects through ClassFactory. The static meta fields describe each property and the naming
 * pattern that MakeRn follows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

//<Directive>**IMPORTANT**: Do not modify this code and any translations from this code unless directed to do so. Doing so may generate sporadic run time errors.</Directive>
namespace Calranex.Aci {
   public class FabricPortBlk : ManagedObject {
   
      public FabricPortBlk() {
      }
      
      /// <summary>
      /// Links both ways: this object's parent is recorded, then the object is added to the parent,
      /// so a null pMo fails on the second call.
      /// </summary>
      public FabricPortBlk(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      
      private string childAction;
      private string fromCard;
      private string fromPort;
      private string lcOwn;
      private string modTs;
      private string name;
      private string toCard;
      private string toPort;
      /// <summary>
      /// Only LoadFromXml sets this, so it stays 0 for an object built in code; as a ushort it
      /// holds 0 to 65535.
      /// </summary>
      private ushort uid;

      /// <summary>
      /// Each mask is one bit of dirtyMask0 for a writable field. WriteXml tests bits 1, 2, 4 and 8
      /// for dn, rn, status and the extra attributes, so the field bits start at 16.
      /// </summary>
      private const uint FLD_MASK0_FROMCARD = 16u;
      private const uint FLD_MASK0_FROMPORT = 32u;
      private const uint FLD_MASK0_NAME = 64u;
      private const uint FLD_MASK0_TOCARD = 128u;
      private const uint FLD_MASK0_TOPORT = 256u;

      /// <summary>
      /// Holds the same two privileges that Meta lists; the arrays are separate, so a change to one
      /// must be made to the other by hand.
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };

      /// <summary>
      /// Assigns all nine bits at once, so the next Dirty write emits dn, rn, status, the extra
      /// attributes and all five fields as if each had been set.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }

      ///<summary>
      ///The operational state of the object in the GUI.
      ///The MO  state can be modified, deleted, created, or no state.  The state is stored in the database  in the model, so it last for the  entire session.
      ///Type: Set { created, modified, deleted }
      ///</summary>
      protected internal string ChildAction { get { return childAction; } }

      ///<summary>
      ///from-card
      ///Type: string.
      ///</summary>
      [RegularExpression(@"^([1-9]|[1-9][0-9]|100|defaultValue)$")]
      public string FromCard {
         get {
            return fromCard;
         }
         set {
            // The pattern check runs before the dirty bit and the field are set, so a rejected value
            // throws and leaves both as they were; it takes 1 to 100 for cards, or the meta's
            // named value.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FromCard" });
            dirtyMask0 |= FLD_MASK0_FROMCARD;
            fromCard = value;
         }
      }

      ///<summary>
      ///from-port
      ///Type: string.
      ///</summary>
      [RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-1][0-9]|12[0-7]|defaultValue)$")]
      public string FromPort {
         get {
            return fromPort;
         }
         set {
            // The pattern takes 1-9, 10-99, 100-119 or 120-127: "118" matches 1[0-1][0-9], while
            // "128" fails every branch and the call throws before the dirty bit is set.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FromPort" });
            dirtyMask0 |= FLD_MASK0_FROMPORT;
            fromPort = value;
         }
      }

      ///<summary>
      ///Determines whether the object is created by the system or by a user.
      ///Type: Mask { defaultValue, implicit, local, policy, replica, resolveOnBehalf }
      ///</summary>
      public string LcOwn { get { return lcOwn; } }

      ///<summary>
      ///Property for tracking any configuration change to any of the objects properties. It does not track operational state changes.
      ///Type: Digit*[T][Digit*[:]]*[+|-|Z]
      ///</summary>
      public string ModTs { get { return modTs; } }

      ///<summary>
      ///name
      ///Type: string.
      ///</summary>
      [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
      public string Name {
         get {
            return name;
         }
         set {
            // Allows 1 to 64 letters, digits, '-', '.', ':' or '_'; this value also forms the
            // relative name built by MakeRn.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
         }
      }

      ///<summary>
      ///to-card
      ///Type: string.
      ///</summary>
      [RegularExpression(@"^([1-9]|[1-9][0-9]|100|defaultValue)$")]
      public string ToCard {
         get {
            return toCard;
         }
         set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ToCard" });
            dirtyMask0 |= FLD_MASK0_TOCARD;
            toCard = value;
         }
      }

      ///<summary>
      ///to-port
      ///Type: string.
      ///</summary>
      [RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-1][0-9]|12[0-7]|defaultValue)$")]
      public string ToPort {
         get {
            return toPort;
         }
         set {
            // Each bound is checked on its own; none of the setters compares a from value with a
            // to value.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ToPort" });
            dirtyMask0 |= FLD_MASK0_TOPORT;
            toPort = value;
         }
      }

      ///<summary>
      ///unique id
      ///Type: uint16.
      ///</summary>
      public ushort Uid { get { return uid; } }

      /// <summary>
      /// Only appends to the child list; unlike the constructor that takes a parent, it does not
      /// record this object as the parent of mo.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add(mo);
      }
      /// <summary>
      /// Uses fabricPortBlk as the element name; the overload below takes any name.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "fabricPortBlk", option);
      }

      /// <summary>
      /// Under All every attribute is written. Dirty writes only those whose bit is set in
      /// dirtyMask0. Any other option writes the writable ones but not childAction, lcOwn, modTs or
      /// uid.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         // A clean object in Dirty mode writes nothing at all, its children included.
         if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
         }
         w.WriteStartElement(localName);
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
            w.WriteAttributeString("dn", dn);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROMCARD) != 0) {
            w.WriteAttributeString("fromCard", fromCard);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROMPORT) != 0) {
            w.WriteAttributeString("fromPort", fromPort);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
            w.WriteAttributeString("name", name);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
            // An empty rn with a known dn is rebuilt by removing everything up to the last '/'
            // outside square brackets: "a/b/portblk-x" gives "portblk-x", and "a/b-[c/d]" gives
            // "b-[c/d]".
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
            w.WriteAttributeString("status", status);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TOCARD) != 0) {
            w.WriteAttributeString("toCard", toCard);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TOPORT) != 0) {
            w.WriteAttributeString("toPort", toPort);
         }
         // The numeric uid is left out when xtraProperty already has a Uid key, which is where
         // LoadFromXml puts a uid text it could not parse.
         if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
         }
         // Extra attributes kept from loading are written back with the first letter of each key
         // lowered, mirroring the raising done when they were stored.
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            foreach (string c in xtraProperty.Keys) {
               w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
            }
         }
         // Children are written with the same option inside this element, before it is closed.
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      /// <summary>
      /// Reads the current element's attributes into the fields, then loads each child element
      /// recursively and stops at this element's end tag, so the reader must be positioned on the
      /// start element.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
         // Read before moving to the attributes, because once the reader sits on an attribute
         // IsEmptyElement reports false.
         bool isEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
            try {
               switch (r.Name) {
                  case "childAction":
                     childAction = r.Value;
                     break;
                  case "dn":
                     dn = r.Value;
                     break;
                  // Assigned raw: the pattern check and the dirty bit in the setters are bypassed,
                  // so loaded values never count as changes.
                  case "fromCard":
                     fromCard = (r.Value);
                     break;
                  case "fromPort":
                     fromPort = (r.Value);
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
                  case "rn":
                     // The fallback uses dn as already read, so it only works when the dn
                     // attribute comes before rn in the element.
                     rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                     break;
                  case "status":
                     status = (r.Value);
                     break;
                  case "toCard":
                     toCard = (r.Value);
                     break;
                  case "toPort":
                     toPort = (r.Value);
                     break;
                  case "uid":
                     // A value outside 0 to 65535 or not a number makes ToUInt16 throw, and the
                     // catch keeps the raw text as an extra attribute instead.
                     uid = (XmlConvert.ToUInt16(r.Value));
                     break;
                  default:
                     // Attributes this class does not know are kept so WriteXml can return them;
                     // if Add throws, the catch below stores the value through the indexer.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            } catch {
               // Any failure in the switch ends here, so no attribute is lost: its text replaces
               // whatever was stored under that key.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }

         // A self-closing element has no children and no end tag to wait for, so reading further
         // would consume the next sibling's nodes.
         if (isEmpty) {
            return;
         }
         // Text, comments and whitespace are skipped; the first end tag met at this level is this
         // element's own, since each child consumes its own end tag.
         while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
               return;
            }
            if (r.NodeType != XmlNodeType.Element) {
               continue;
            }
   
            // The element name picks the class to create; the child is listed before it loads and
            // shares the same handle.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
         }
      }
   
      /// <summary>
      /// All nine dirty bits: 1+2+4+8 for dn, rn, status and extras, plus 16+32+64+128+256 for the
      /// five fields, gives 511.
      /// </summary>
      private const uint FLD_MASK0 = 511u;

      private static Dictionary<string, int> childTypeIds;

      public override string MakeRn() {
         // Follows the Meta pattern "portblk-{name}": name "b1" gives "portblk-b1", and a null
         // name gives "portblk-".
         return string.Format("portblk-{0}", name);
      }

      public string MakePDn() {
         // Returns the fixed text "None"; no parent value is taken from the object.
         return string.Format("None");
      }
      ///<summary>
      ///Property specifier constructor for managed object FabricPortBlk
      ///</summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
      /// <summary>
      /// Lists the same 1-100 range and defaultValue that the RegularExpression on FromCard
      /// accepts; the two are kept separately, so a range change needs both updated.
      /// </summary>
      public static readonly AciPropertyMeta FromCardMeta = new AciPropertyMeta("FromCard", "fromCard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {   "defaultValue" }, new string[] {   "1-100" });
      public static readonly AciPropertyMeta FromPortMeta = new AciPropertyMeta("FromPort", "fromPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {   "defaultValue" }, new string[] {   "1-127" });
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta ToCardMeta = new AciPropertyMeta("ToCard", "toCard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {   "defaultValue" }, new string[] {   "1-100" });
      public static readonly AciPropertyMeta ToPortMeta = new AciPropertyMeta("ToPort", "toPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {   "defaultValue" }, new string[] {   "1-127" });
      public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

      /// <summary>
      /// Collects every property meta above with the naming pattern that MakeRn uses; the order
      /// here matches the attribute order WriteXml uses.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("FabricPortBlk", "fabricPortBlk", "portblk-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, FromCardMeta, FromPortMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, ToCardMeta, ToPortMeta, UidMeta });
  }
}
