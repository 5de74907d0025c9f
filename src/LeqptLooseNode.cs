/*
 * Models a named node record that can be read from and written to XML, where Id and Name are the
 * only values a client may set. Each validated setter ORs its own bit into dirtyMask0. WriteXml
 * with the Dirty option then emits just the attributes whose bits are set, while the All option
 * writes every field. LoadFromXml fills fields from attributes, puts unknown or unparseable ones
 * in xtraProperty, and builds nested children through ClassFactory. MakeRn forms lsnode-{id} from
 * the id, and the static metadata records eight child class names and eleven property
 * descriptions.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    //<summary>
    // Represents LeqptLooseNode Class.
    //</summary>
    public class LeqptLooseNode:ManagedObject {
        private string childAction;
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string sysDesc;
        private string sysName;
        private ushort uid;
        /// <summary>
        /// Bit layout of dirtyMask0 as tested in WriteXml: 1 is dn, 2 is rn, 4 is status, 8 is the
        /// extra properties, 16 is id and 32 is name. FLD_MASK0 covers all six bits, giving 63.
        /// </summary>
        private const uint FLD_MASK0_ID = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0 = 63u;
        //<summary>
        //Constructor to support creation of object from C#
        //</summary>
        public LeqptLooseNode():base() {}
        //<summary>
        //Constructor to support object creation from parent C#  object
        //</summary>
        public LeqptLooseNode(ManagedObject pMo) {
            // The parent is linked first and this object is then registered with it, so the parent
            // receives an object that already knows its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        //<summary>
        //Function to mark a property as Dirty from a C# client
        //</summary>
        public override void MarkDirty() {
            // Replaces the mask with all six bits, so the next Dirty write emits dn, id, name, rn,
            // status and every extra property.
            dirtyMask0 = FLD_MASK0;
        }
        // Read Accessor for ChildAction
        protected internal string ChildAction {
            get { return this.childAction;}
        }
        // Read write Accessor for Id
        [StringLength(512, MinimumLength=1)] // Minimum length and maximum length of Id should be checked
        public string Id {
            get { return this.id;}
            // Validation runs first and throws a ValidationException on a value of length 0 or
            // over 512, leaving both the mask and the field unchanged. A null passes, because
            // StringLengthAttribute accepts null. Only after validation succeeds is bit 16 set, so
            // the next Dirty write includes id.
            set {Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Id"}); dirtyMask0 |= FLD_MASK0_ID; this.id = value;}
        }
        // Read Accessor for LcOwn
        public string LcOwn {
            get { return this.lcOwn;}
        }
        // Read Accessor for ModTs
        public string ModTs {
            get { return this.modTs;}
        }
        // Read Accessor for MonPolDn
        public string MonPolDn {
            get { return this.monPolDn;}
        }
        // Read write Accessor for Name
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")] // Value should match a regular expression
        public string Name {
            get { return this.name;}
            // Same order as Id. The pattern allows at most 16 letters, digits, hyphens, dots,
            // colons or underscores, so leaf-101 passes while leaf 101 fails on the space. Null or
            // empty passes, because RegularExpressionAttribute accepts them, and a successful set
            // turns on bit 32.
            set {Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"}); dirtyMask0 |= FLD_MASK0_NAME; this.name = value;}
        }
        // Read Accessor for SysDesc
        public string SysDesc {
            get { return this.sysDesc;}
        }
        // Read Accessor for SysName
        public string SysName {
            get { return this.sysName;}
        }
        // Read Accessor for Uid
        public ushort Uid {
            get { return this.uid;}
        }
        //<summary>
        //Method to add a Child of ManagedObject class
        //</summary>
        public void AddChild(ManagedObject mo) {
            // The cast to AciBase lets a ManagedObject enter the same child list that LoadFromXml
            // fills from nested elements.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "leqptLooseNode", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that IsDirty rejects writes nothing, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.ChildAction);}
            // Under Dirty, each guarded attribute needs its own bit. For example, after setting
            // only Name the mask is 32, so a Dirty write emits just name. Under All every line
            // writes, and options other than All and Dirty write these guarded attributes but skip
            // those tied to All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u) {w.WriteAttributeString("dn", this.dn);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0u) {w.WriteAttributeString("id", this.Id);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.LcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.ModTs);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("monPolDn", this.MonPolDn);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u) {w.WriteAttributeString("name", this.Name);}
            // With rn empty and dn set, the pattern removes dn up to its last slash outside square
            // brackets, counting depth with the balancing group d; for example, sys/lsnode-[a/b]
            // gives lsnode-[a/b].
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u) {w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("sysDesc", this.SysDesc);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("sysName", this.SysName);}
            // Skipped when xtraProperty holds Uid, which happens when LoadFromXml could not parse
            // the uid. The raw text is then written by the loop below instead, so uid never
            // appears twice, and a uid that was never loaded is written as 0.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.Uid));}
            // Keys were stored with an upper-case first letter and are lowered back here, so Uid
            // is written as uid.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u) { foreach (string i in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(i), xtraProperty[i]); } }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to their fields; any other attribute is kept in xtraProperty
                    // under its name with the first letter made upper case.
                    switch (r.Name)
                    {
                        case "childAction" : this.childAction = r.Value; break;
                        case "dn" : this.dn = r.Value; break;
                        case "id" : this.id = r.Value; break;
                        case "lcOwn" : this.lcOwn = r.Value; break;
                        case "modTs" : this.modTs = r.Value; break;
                        case "monPolDn" : this.monPolDn = r.Value; break;
                        case "name" : this.name = r.Value; break;
                        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; break;
                        case "status" : this.status = r.Value; break;
                        case "sysDesc" : this.sysDesc = r.Value; break;
                        case "sysName" : this.sysName = r.Value; break;
                        // XmlConvert.ToUInt16 throws on text that is not a whole number from 0 to
                        // 65535. For 70000 the overflow is caught below and the raw text is kept
                        // under Uid, while the uid field keeps its previous value.
                        case "uid" : this.uid = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        default :
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // When the parse above or the Add throws, for instance on a key already
                    // present, the indexer stores or overwrites the entry, so the attribute's text
                    // is never lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it in the parent.
            if (isEmpty) return;
            
           while (r.Read())
           {
                // This end tag closes the current element, and stopping leaves the reader on it
                // for the caller; other non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // ClassFactory picks the type by element name, and the child's own LoadFromXml
                // consumes its whole subtree, so this loop resumes at the next sibling.
                AciBase child1 =  ClassFactory.CreateObject(r.Name);
                this.child.Add(child1);
                child1.LoadFromXml(r, Acihandle);
           }
        }
        //<summary>
        // Method returns the relative name of the object 
        //</summary>
        // Returns RN with place holders filled in for naming properties only
        public override string MakeRn() {
            // The id fills the only placeholder of the pattern lsnode-{id} in Meta. For id 5 the
            // result is lsnode-5, and a null id gives lsnode- because String.Format writes null as
            // empty.
            return String.Format("lsnode-{0}", this.id);
        }
        //<summary>
        //Returns the parent distinguished name
        //</summary>
        public string MakePDn() {
            // A literal string that is not built from any field.
            return string.Format("sys");
        }
        public static string[] AccessPrivilege =
        {
                "admin"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Naming access with a length of 1 to 512, the same bounds the StringLength attribute on
        /// Id enforces.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The same character class as the RegularExpression on Name, here without the anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// SysDesc and SysName share a pattern of up to 128 characters from the listed set, which
        /// includes the space.
        /// </summary>
        public static readonly AciPropertyMeta SysDescMeta = new AciPropertyMeta("SysDesc", "sysDesc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SysNameMeta = new AciPropertyMeta("SysName", "sysName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only property typed ushort; it is parsed and written through XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// InputOutput, with the naming pattern lsnode-{id}, eight allowed child class names, and
        /// the eleven properties in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LeqptLooseNode", "leqptLooseNode", "lsnode-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultCounts", "FaultInst", "HealthInst", "LeqptRsLsAttLink", "LeqptRsLsNodeToIf", "LeqptRtEpDefToLooseNode", "LeqptRtLsNodeAtt", "LeqptRtTunnelToLooseNode"}, new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, SysDescMeta, SysNameMeta, UidMeta });
    }
}
