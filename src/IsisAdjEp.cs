/*
 * Models one adjacency-style managed object that the client only reads (its metadata is marked
 * output-only) and that moves to and from XML. The static property metadata entries are gathered
 * into Meta, which also holds the relative-name pattern built from the two Naming properties.
 * LoadFromXml fills the private fields from one element's attributes and then recursively builds
 * child objects through ClassFactory. WriteXml turns the same fields back into attributes and then
 * hands off to the inherited child writer, so the read and write paths must stay in step when a
 * property is added. MakeRn rebuilds the relative name from type and sysId.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class IsisAdjEp : ManagedObject {

        // Access Privileges

        // isisAdjEp class exists in 5 management packages: 'access-protocol-l3', 'admin', 'fabric-protocol-l3', 'tenant-ext-protocol-l3', 'tenant-protocol-l3'
        public static string[] AccessPrivilege = new string [] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        // Adjacency type ['bcast', 'defaultValue', 'p2p']
        public static readonly AciPropertyMeta CktTypeMeta = new AciPropertyMeta("CktType", "cktType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bcast", "defaultValue", "p2p" }, new string[] { "0-4294967295" }  );

        // None ['0-256']
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] { "0-4294967295" }  );

        // holdtime expire timestamp [([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?]
        public static readonly AciPropertyMeta HoldExpTsMeta = new AciPropertyMeta("HoldExpTs", "holdExpTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[] { "0-4294967295" }  );

        //  ['0-255']
        public static readonly AciPropertyMeta LanIdMeta = new AciPropertyMeta("LanId", "lanId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" }  );

        // last transition timestamp [([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?]
        public static readonly AciPropertyMeta LastTransMeta = new AciPropertyMeta("LastTrans", "lastTrans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[] { "0-4294967295" }  );

        // modification timestamp [([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?]
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] { "0-4294967295" }  );

        //  ['0-256']
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] { "0-4294967295" }  );

        // A user-definable name for the object. [1-128]
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[]{}, new string[] { "0-4294967295" }  );

        //  ['0-4294967295']
        public static readonly AciPropertyMeta NumAdjTransMeta = new AciPropertyMeta("NumAdjTrans", "numAdjTrans", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" }  );

        // Operational State ['defaultValue', 'down', 'gr-init', 'init', 'up']
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "gr-init", "init", "up" }, new string[] { "0-4294967295" }  );

        // ['0-255']
        public static readonly AciPropertyMeta PeerCktIdMeta = new AciPropertyMeta("PeerCktId", "peerCktId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" }  );

        // A unsigned integer value (0-127, None (-1))  ['0-127']
        public static readonly AciPropertyMeta PeerCktPrioMeta = new AciPropertyMeta("PeerCktPrio", "peerCktPrio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[] { "0-127" }  );

        // capable|ack ['((capable|ack),){0,1}(capable|ack){0,1}']
        public static readonly AciPropertyMeta PeerGrFlagsMeta = new AciPropertyMeta("PeerGrFlags", "peerGrFlags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((capable|ack),){0,1}(capable|ack){0,1}", new string[]{}, new string[] { "0-4294967295" }  );

        // None ['0-256']
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] { "0-4294967295" }  );

        // The global subscription state ['((created|modified|deleted),){0,2}(created|modified|deleted){0,1}']
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" }  );

        // None [((([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0)]
        public static readonly AciPropertyMeta SysIdMeta = new AciPropertyMeta("SysId", "sysId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[]{}, new string[] { "0-4294967295" }  );

        // Adjacency level ['defaultValue', 'l1', 'l2']
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "l1", "l2" }, new string[] { "0-4294967295" }  );


        /// <summary>
        /// Bundles every property entry declared above, and the rn pattern's placeholders {type}
        /// and {sysId} match the two entries with AccessType.Naming, SysIdMeta and TypeMeta; a new
        /// property must be added to this array as well as to the read and write methods.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisAdjEp", "isisAdjEp", "adj-{type}-adj-{sysId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "IsisPeerIpAddr" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { CktTypeMeta, DnMeta, HoldExpTsMeta, LanIdMeta, LastTransMeta, ModTsMeta, MonPolDnMeta, NameMeta, NumAdjTransMeta, OperStMeta, PeerCktIdMeta, PeerCktPrioMeta, PeerGrFlagsMeta, RnMeta, StatusMeta, SysIdMeta, TypeMeta }  );

        public IsisAdjEp() {
        }
        /// <summary>
        /// Links the new object both ways, so the parent must be non-null: a null pMo throws
        /// NullReferenceException at the AddManagedObject call.
        /// </summary>
        public IsisAdjEp(ManagedObject pMo) {
          this.SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets the mask to FLD_MASK0 (15), which marks the object dirty for WriteXml's Dirty
        /// option without changing any field.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Filled only from the "childAction" attribute in LoadFromXml; nothing in this class sets
        /// it otherwise.
        /// </summary>
        protected internal string ChildAction {
             get {
                 return this.childAction;
             }
        }
        public string CktType {
             get {
                 return this.cktType;
             }
        }
        public string HoldExpTs {
             get {
                 return this.holdExpTs;
             }
        }
        /// <summary>
        /// Stays 0 when the "lanId" attribute is absent or fails to parse, so 0 can't be told apart
        /// from a missing value.
        /// </summary>
        public byte LanId {
             get {
                 return this.lanId;
             }
        }
        public string LastTrans {
             get {
                 return this.lastTrans;
             }
        }
        public string ModTs {
             get {
                 return this.modTs;
             }
        }
        public string MonPolDn {
             get {
                 return this.monPolDn;
             }
        }
        public string Name {
             get {
                 return this.name;
             }
        }
        public UInt32 NumAdjTrans {
             get {
                 return this.numAdjTrans;
             }
        }
        public string OperSt {
             get {
                 return this.operSt;
             }
        }
        public byte PeerCktId {
             get {
                 return this.peerCktId;
             }
        }
        /// <summary>
        /// Kept as a string rather than a number because its metadata allows the word
        /// "defaultValue" as well as 0-127.
        /// </summary>
        public string PeerCktPrio {
             get {
                 return this.peerCktPrio;
             }
        }
        public string PeerGrFlags {
             get {
                 return this.peerGrFlags;
             }
        }
        public string SysId {
             get {
                 return this.sysId;
             }
        }
        public string Type {
             get {
                 return this.type;
             }
        }

        private string childAction = null;

        private string cktType = null;

        private string holdExpTs = null;

        private byte lanId;

        private string lastTrans = null;

        private string modTs = null;

        private string monPolDn = null;

        private string name = null;

        /// <summary>
        /// Value type with no initializer, so it reads 0 until LoadFromXml parses a "numAdjTrans"
        /// attribute.
        /// </summary>
        private UInt32 numAdjTrans;

        private string operSt = null;

        private byte peerCktId;

        private string peerCktPrio = null;

        private string peerGrFlags = null;

        private string sysId = null;

        private string type = null;

        /// <summary>
        /// Binary 1111, the four low bits of dirtyMask0, and the only value MarkDirty assigns.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, before anything is added
        /// to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo) {
          this.child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Uses "isisAdjEp", the same element name as the second argument of Meta, so output can be
        /// read back by an element-name lookup.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
          WriteXml(w, "isisAdjEp", option);
        }


        /// <summary>
        /// Under the Dirty option a clean object writes nothing at all, while a dirty one writes
        /// only its start and end tags and its children, because every attribute below is guarded
        /// by the All option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
          if (option == WriteXmlOption.Dirty && !IsDirty()) return;
          w.WriteStartElement(localName);
              if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
              if (option == WriteXmlOption.All) w.WriteAttributeString("cktType", this.cktType);
              if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
              if (option == WriteXmlOption.All) w.WriteAttributeString("holdExpTs", this.holdExpTs);
              // The numeric fields go through XmlConvert so they use XML's invariant number format
              // rather than the current culture.
              if (option == WriteXmlOption.All) w.WriteAttributeString("lanId", XmlConvert.ToString(this.lanId));
              if (option == WriteXmlOption.All) w.WriteAttributeString("lastTrans", this.lastTrans);
              if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
              if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
              if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
              if (option == WriteXmlOption.All) w.WriteAttributeString("numAdjTrans", XmlConvert.ToString(this.numAdjTrans));
              if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
              if (option == WriteXmlOption.All) w.WriteAttributeString("peerCktId", XmlConvert.ToString(this.peerCktId));
              if (option == WriteXmlOption.All) w.WriteAttributeString("peerCktPrio", this.peerCktPrio);
              if (option == WriteXmlOption.All) w.WriteAttributeString("peerGrFlags", this.peerGrFlags);
              // When rn is empty but dn is set, rn is derived by stripping everything up to the
              // last '/' that lies outside square brackets; the balancing group d counts open
              // brackets, and the conditional rejects a match ending inside one. For example,
              // "a/if-[x/y]" gives "if-[x/y]", because the slash in "x/y" is inside brackets.
              if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
              if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
              if (option == WriteXmlOption.All) w.WriteAttributeString("sysId", this.sysId);
              if (option == WriteXmlOption.All) w.WriteAttributeString("type", this.type);
          // Children are written after all attributes, because attributes must come before any
          // child element inside the start tag.
          childWriteXml(w, option);
          w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element, and leaves it on this
        /// element's end tag, or still on its start if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
          // Captured before moving through attributes, because once the reader sits on an
          // attribute IsEmptyElement reports false and the check at the end of the attribute loop
          // would be wrong.
          bool isEmptyElt = r.IsEmptyElement;
          this.SetHandle(Acihandle);
          while (r.MoveToNextAttribute()) {
            try {
              switch (r.Name) {
                case "childAction":
                  this.childAction = r.Value;
                  break;
                case "cktType":
                  this.cktType = r.Value;
                  break;
                case "dn":
                  this.dn = r.Value;
                  break;
                case "holdExpTs":
                  this.holdExpTs = r.Value;
                  break;
                case "lanId":
                  // XmlConvert.ToByte throws on text such as "300" or "abc"; the catch then stores
                  // the raw text in xtraProperty as "LanId" and the field keeps its earlier value.
                  this.lanId = XmlConvert.ToByte(r.Value);
                  break;
                case "lastTrans":
                  this.lastTrans = r.Value;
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
                case "numAdjTrans":
                  // The value must fit 0-4294967295; a negative or larger number throws and falls
                  // into the catch like any other parse failure.
                  this.numAdjTrans = XmlConvert.ToUInt32(r.Value);
                  break;
                case "operSt":
                  this.operSt = r.Value;
                  break;
                case "peerCktId":
                  this.peerCktId = XmlConvert.ToByte(r.Value);
                  break;
                case "peerCktPrio":
                  this.peerCktPrio = r.Value;
                  break;
                case "peerGrFlags":
                  this.peerGrFlags = r.Value;
                  break;
                case "rn":
                  // The dn fallback only works if the "dn" attribute came earlier in the element;
                  // if rn is read first, dn is still null and the empty value is kept.
                  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;
                case "status":
                  this.status = r.Value;
                  break;
                case "sysId":
                  this.sysId = r.Value;
                  break;
                case "type":
                  this.type = r.Value;
                  break;
                default:
                  // Unknown attributes are kept under a name whose first letter is made upper
                  // case, so "fooBar" is stored as "FooBar".
                  this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
              }
            } catch {
              // Uses the indexer so a failed parse or a failed Add (for example a key already
              // present) overwrites the stored entry instead of throwing out of the loop.
              this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }
          // An empty element has no end tag, so reading further would consume the sibling nodes
          // that follow it.
          if (isEmptyElt) return;
          AciBase ch = null;
          // Each child's own LoadFromXml reads up to that child's end tag, so the next EndElement
          // seen here belongs to this element and ends the loop; text and other non-element nodes
          // are skipped.
          while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name picks the class to build; the result is cast to AciBase, so a
            // factory result of any other type throws here.
            ch = (AciBase)ClassFactory.CreateObject(r.Name);
            this.child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
          }
        }

        public override string MakeRn() {
            // For type "l2" and sysId "0" this gives "adj-l2-adj-0"; null fields format as empty
            // text, giving "adj--adj-".
            return string.Format("adj-{0}-adj-{1}", this.type, this.sysId);
        }

        public string MakePDn() {
            // With no format arguments, string.Format returns the text unchanged, so this always
            // yields the literal "None" whatever the object holds.
            return string.Format("None");
        }
    }
}
