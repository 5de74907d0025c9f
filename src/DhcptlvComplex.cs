using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// DHCP TLV Complex option
    /// </summary>
    public class DhcptlvComplex : ManagedObject {
        /// <summary>
        /// Populated only by LoadFromXml; the class exposes no setters, so an instance built in
        /// code keeps null strings and zero numbers until a reader fills it.
        /// </summary>
        private string childAction;
        private ushort code;
        private uint id;
        private string modTs;
        /// <summary>
        /// Four low bits set; MarkDirty copies the whole mask into dirtyMask0, so every tracked
        /// field counts as dirty at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        #region Mapping of compiledKeys
        private static Dictionary<string, int> compiledKeys;
        #endregion

        #region Thread-Unsafe Functions
        public DhcptlvComplex() : base() {}

        /// <summary>
        /// Links both ways: this object records its parent, and the parent lists this object among
        /// its children. A null pMo fails on the second call.
        /// </summary>
        public DhcptlvComplex(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

         /// <summary>
         /// ChildAction is an (Unsupported Type) of type Naming.
         /// 
         /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

         /// <summary>
         /// Global Type. Attribute Specific Information
         /// A short integer represents particular option.
         /// </summary>
        public ushort Code {
            get {
                return code;
            }
        }

         /// <summary>
         /// Global Type. Attribute Specific Information
         /// Complex Value Identifier
         /// </summary>
        public uint Id {
            get {
                return id;
            }
        }

         /// <summary>
         /// ModTs is a read-only property on some of the objects, in some cases it is also supported as a read-write.
         ///                  It represents what time the object was last modified.
         ///                  When an object is instantiated, it may start out with the ModTs of 'never.  After a setting to any property
         ///                  value, it will then store the timestamp of that property modification, thereafter.
         ///                  If the property is user writable, the user can even set the timestamp value to a specific timestamp.
         ///                 
         /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Add a child Moc to this class
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Write the xml of this MO's attributes to an XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcptlvComplex", option);
        }

        /// <summary>
        /// Write the xml of this MO's attributes to an XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement( localName );
            // Each attribute is written only in All mode; any other option yields a bare element
            // that still carries the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString( "childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString( "code", System.Xml.XmlConvert.ToString((ushort)this.code));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString( "dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString( "id", System.Xml.XmlConvert.ToString((uint)this.id));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString( "modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString( "rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString( "status", this.status);
            }
            // Children go inside this element, so this call must stay between WriteStartElement
            // and WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load the attributes of this MO from the reader
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through attributes, because IsEmptyElement applies only while the
            // reader is positioned on the element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // The try block is the single body of this loop, so a bad attribute is handled on its
            // own and the remaining attributes are still read.
            while(r.MoveToNextAttribute())
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
					break;
                    case "code":
                        // XmlConvert throws on text outside 0-65535 or not numeric; the catch
                        // below then keeps the raw text in xtraProperty and code keeps its
                        // previous value.
                        this.code = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
                    case "dn":
                        this.dn = r.Value;
					break;
                    case "id":
                        this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
                    case "modTs":
                        this.modTs = r.Value;
					break;
                    case "rn":
                        // An empty rn is rebuilt from dn only if dn was read earlier; attribute
                        // order matters, so an rn that comes before dn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
                    case "status":
                        this.status = r.Value;
					break;
                    default:
                        // Unknown attributes are kept under their name with the first letter
                        // upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // A self-closing element has no children and no end tag; reading further would consume
            // the siblings that follow.
            if (isEmpty) {
                return;
            }    

            while(r.Read()) {
                // The first EndElement reached at this level is this element's closing tag, since
                // each child's LoadFromXml consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child's type is chosen from its element name, and the child is attached
                // before loading, so it is kept even if its load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
/*
 *   make RN
 *   e.g.  "complex-{code}-id-{id}"
 */
        public override string MakeRn() {
            // The naming properties code and id make up the relative name, for example code 6 and
            // id 2 give "complex-6-id-2".
            return string.Format("complex-{0}-id-{1}", code.ToString(), id.ToString());
        }

/*
 *   make PDn
 */
        public string MakePDn() {
            return string.Format("None");
        }
        #region Access Privileges
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        #endregion Access Privileges
 
        #region Meta Information
        /// <summary>
        /// The range string "0-4294967295" covers the uint range, which is wider than the ushort
        /// field can hold.
        /// </summary>
        public new static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The "never" entry lists the default text that modTs may carry in place of a timestamp
        /// that matches this pattern.
        /// </summary>
        public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The child class list names the option types that may sit under a complex option; the
        /// privilege list repeats AccessPrivilege and has to be kept in step with it.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvComplex", "dhcptlvComplex", "complex-{code}-id-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"DhcptlvIp", "DhcptlvMac", "DhcptlvText", "DhcptlvUByte", "DhcptlvUInt16", "DhcptlvUInt32", "DhcptlvUInt64"}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {CodeMeta, DnMeta, IdMeta, ModTsMeta, RnMeta, StatusMeta});
        #endregion Meta Information
    }
}
