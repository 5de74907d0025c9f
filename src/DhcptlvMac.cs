using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// DHCP MAC Option
    /// </summary>
    public class DhcptlvMac : ManagedObject {
        private string childAction;
        private ushort code;
        private string modTs;
        private string value;
        /// <summary>
        /// Same four-bit mask as the complex option; MarkDirty sets every tracked bit, not just the
        /// one for the field that changed.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        #region Mapping of compiledKeys
        private static Dictionary<string, int> compiledKeys;
        #endregion

        #region Thread-Unsafe Functions
        public DhcptlvMac() : base() {}

        /// <summary>
        /// Registers with the parent in both directions; pMo must not be null.
        /// </summary>
        public DhcptlvMac(ManagedObject pMo) : base() {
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
         /// Global Type. Attribute Specific Information
         /// MAC Address
         /// </summary>
        public string Value {
            get {
                return value;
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
            WriteXml(w, "dhcptlvMac", option);
        }

        /// <summary>
        /// Write the xml of this MO's attributes to an XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode skips a clean object and its children entirely.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement( localName );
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
                w.WriteAttributeString( "modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // Falls back to the final segment of dn when rn is empty, so
                // "x/mac-3-val-00:11:22:33:44:55" gives "mac-3-val-00:11:22:33:44:55".
                w.WriteAttributeString( "rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString( "status", this.status);
            }
            if (option == WriteXmlOption.All) {
                // The MAC text is written as stored; no format check happens here, and the
                // ValueMeta pattern is only metadata.
                w.WriteAttributeString( "value", this.value);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load the attributes of this MO from the reader
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while still on the element, since moving to attributes changes what
            // IsEmptyElement reports.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Each attribute gets its own try, so a failed conversion only moves that attribute to
            // xtraProperty.
            while(r.MoveToNextAttribute())
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
					break;
                    case "code":
                        // Input that is not a valid ushort ends up in xtraProperty under "Code"
                        // and leaves code unchanged.
                        this.code = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
                    case "dn":
                        this.dn = r.Value;
					break;
                    case "modTs":
                        this.modTs = r.Value;
					break;
                    case "rn":
                        // Rebuilding from dn needs dn to come before rn in the attribute order.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
                    case "status":
                        this.status = r.Value;
					break;
                    case "value":
                        this.value = r.Value;
					break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // Returning here stops the child loop from reading past a self-closing element into
            // its siblings.
            if (isEmpty) {
                return;
            }    

            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Children are built from element names; Meta lists no child classes for this
                // type, yet any nested elements are still loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
/*
 *   make RN
 *   e.g.  "mac-{code}-val-{value}"
 */
        public override string MakeRn() {
            // Value is used verbatim, colons included, so code 3 and value "00:11:22:33:44:55"
            // give "mac-3-val-00:11:22:33:44:55"; a null value leaves an empty tail.
            return string.Format("mac-{0}-val-{1}", code.ToString(), value);
        }

/*
 *   make PDn
 */
        public string MakePDn() {
            return string.Format("None");
        }
        #region Access Privileges
        /// <summary>
        /// A shorter list than the complex option, and it must stay equal to the privilege list
        /// passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin" };
        #endregion Access Privileges
 
        #region Meta Information
        public new static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Six colon-separated hex pairs, or the single text "0".
        /// </summary>
        public new static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});

        public new static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvMac", "dhcptlvMac", "mac-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin"}, new AciPropertyMeta[] {CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta});
        #endregion Meta Information
    }
}
