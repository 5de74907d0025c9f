/*
 * Models a QoS 802.1P class entry that clients can edit; it is named by its From and To values as
 * "dot1P-{from}-{to}". Each setter first validates the value against its RegularExpression
 * attribute, then sets that field's bit in dirtyMask0, then stores the value. With the Dirty
 * option, WriteXml uses those bits to emit only the changed attributes; with All it emits every
 * attribute. LoadFromXml assigns fields directly without validating or touching the mask. It
 * parses uid as an unsigned 16-bit number and stores unparsable or unknown attributes in
 * xtraProperty, which WriteXml writes back out. Children are built through ClassFactory and loaded
 * recursively.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;

    public class QosDot1PClass : ManagedObject {
        
        public static string[] AccessPrivilege = {
            "admin",
            "tenant-qos"
        };

        /// <summary>
        /// The Descr setter's RegularExpression attribute uses this same character set and 0-128
        /// length, anchored with ^ and $.
        /// </summary>
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
        }, new[] {
            "0-4294967295"
        });

        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// From is a naming property with the range "0-7" and two named values; the From setter's
        /// pattern accepts exactly these.
        /// </summary>
        public readonly static AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] {
            "defaultValue",
            "unspecified"
        }, new[] {
            "0-7"
        });

        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        }, new[] {
            "0-4294967295"
        });

        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {
            "defaultValue",
            "never"
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// Unlike the naming properties, Name is ordinary read-write data here and may be empty (0
        /// to 64 characters).
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// Prio is limited to these five named values, which the Prio setter's pattern repeats word
        /// for word.
        /// </summary>
        public readonly static AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new[] {
            "defaultValue",
            "level1",
            "level2",
            "level3",
            "unspecified"
        }, new[] {
            "0-4294967295"
        });

        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new[] {
            "0-4294967295"
        });

        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// The Target setter's pattern lists these same 24 values, so any other string is rejected
        /// on set but not on load.
        /// </summary>
        public readonly static AciPropertyMeta TargetMeta = new AciPropertyMeta("Target", "target", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new[] {
            "AF11",
            "AF12",
            "AF13",
            "AF21",
            "AF22",
            "AF23",
            "AF31",
            "AF32",
            "AF33",
            "AF41",
            "AF42",
            "AF43",
            "CS0",
            "CS1",
            "CS2",
            "CS3",
            "CS4",
            "CS5",
            "CS6",
            "CS7",
            "EF",
            "VA",
            "defaultValue",
            "unspecified"
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// To mirrors From: a naming property with range "0-7" and the same two named values.
        /// </summary>
        public readonly static AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] {
            "defaultValue",
            "unspecified"
        }, new[] {
            "0-7"
        });

        /// <summary>
        /// Uid is the only property typed ushort; LoadFromXml parses it with XmlConvert.ToUInt16,
        /// so only 0-65535 is accepted.
        /// </summary>
        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// InputOutput agrees with the setters below. The rn template uses both naming properties,
        /// and the last array lists all twelve property metas.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("QosDot1PClass", "qosDot1PClass", "dot1P-{from}-{to}",
                    _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[] {
            "QosRtDefToDot1PClass"
        }, new[] {
            "admin",
            "tenant-qos"

        }, new[] {
            DescrMeta,
            DnMeta,
            FromMeta,
            LcOwnMeta,
            ModTsMeta,
            NameMeta,
            PrioMeta,
            RnMeta,
            StatusMeta,
            TargetMeta,
            ToMeta,
            UidMeta
        });

        private string childAction;

        private string descr;

        private string from;

        private string lcOwn;

        private string modTs;

        private string name;

        private string prio;

        private string target;

        private string to;

        /// <summary>
        /// Stays 0 until a valid uid attribute is loaded; WriteXml under All then writes "0".
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// Per-field bits start at 0x10, above the four low bits that WriteXml tests by literal:
        /// 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_DESCR = 0x10U;
        
        private const UInt32 FLD_MASK0_FROM = 0x20U;
        
        private const UInt32 FLD_MASK0_NAME = 0x40U;
        
        private const UInt32 FLD_MASK0_PRIO = 0x80U;
        
        private const UInt32 FLD_MASK0_TARGET = 0x100U;
        
        private const UInt32 FLD_MASK0_TO = 0x200U;

        /// <summary>
        /// 0x3FF is the four low bits (0xF) plus all six field bits 0x10 through 0x200, so every
        /// mask-gated attribute counts as dirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x3FFU;

        public QosDot1PClass() {
        }
        
        public QosDot1PClass(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Assigns the full mask, so the next Dirty write emits every mask-gated attribute. It
            // still leaves out childAction, lcOwn, modTs and uid, which are written only under
            // All.
            this.dirtyMask0 = QosDot1PClass.FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // ValidateProperty throws ValidationException on a mismatch before the mask or
                // field changes, so a rejected value leaves both as they were.
                // RegularExpressionAttribute treats null and empty as valid, so both pass.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Descr" });
                this.dirtyMask0 |= QosDot1PClass.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// The pattern is applied to a string value; it takes 0-7 or the meta's named values, and
        /// other values fail.
        /// </summary>
        [RegularExpression(@"^([0-7]|defaultValue|unspecified)$")]
        public string From {
            get {
                return this.from;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "From" });
                // Changing From or To changes the result of MakeRn, but this setter does not
                // update the stored rn.
                this.dirtyMask0 |= QosDot1PClass.FLD_MASK0_FROM;
                this.from = value;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Name" });
                // Sets bit 0x40 so a Dirty write includes name.
                this.dirtyMask0 |= QosDot1PClass.FLD_MASK0_NAME;
                this.name = value;
            }
        }

        [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio {
            get {
                return this.prio;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Prio" });
                // Only the five Prio values pass validation; "level4", for example, throws.
                this.dirtyMask0 |= QosDot1PClass.FLD_MASK0_PRIO;
                this.prio = value;
            }
        }

        [RegularExpression(@"^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$")]
        public string Target {
            get {
                return this.target;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Target" });
                // Sets bit 0x100 so a Dirty write includes target.
                this.dirtyMask0 |= QosDot1PClass.FLD_MASK0_TARGET;
                this.target = value;
            }
        }

        [RegularExpression(@"^([0-7]|defaultValue|unspecified)$")]
        public string To {
            get {
                return this.to;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "To" });
                // Sets bit 0x200 so a Dirty write includes to.
                this.dirtyMask0 |= QosDot1PClass.FLD_MASK0_TO;
                this.to = value;
            }
        }

        /// <summary>
        /// Read-only, so uid is set only by LoadFromXml.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // "qosDot1PClass" is the same element name as the second argument to Meta.
            this.WriteXml(w, "qosDot1PClass", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and nothing dirty, not even the start element or the children are
            // written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction is written only under All and has no dirty bit.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // This condition holds for every option except Dirty. Under Dirty it holds only when
            // the field's bit is set: after setting only Prio on a fresh object the mask is 0x80,
            // and a Dirty write emits prio but not descr, from, name, target or to.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & QosDot1PClass.FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1U) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & QosDot1PClass.FLD_MASK0_FROM) != 0) {
                w.WriteAttributeString("from", this.from);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & QosDot1PClass.FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & QosDot1PClass.FLD_MASK0_PRIO) != 0) {
                w.WriteAttributeString("prio", this.prio);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2U) != 0) {
                // Same derivation as in QosCustomPolDef: with rn empty and dn set, everything up
                // to the last "/" outside brackets is removed, so "uni/x/dot1P-3-5" gives
                // "dot1P-3-5".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4U) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & QosDot1PClass.FLD_MASK0_TARGET) != 0) {
                w.WriteAttributeString("target", this.target);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & QosDot1PClass.FLD_MASK0_TO) != 0) {
                w.WriteAttributeString("to", this.to);
            }
            // A uid that failed to parse is kept in xtraProperty under "Uid", and the loop below
            // writes it. Skipping this attribute then avoids writing the uid attribute twice,
            // which XmlWriter rejects.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Each xtraProperty key, stored through FirstCharUpper on load, is written through
            // Utils.FirstCharLower here. Under Dirty this happens only when bit 0x8 is set.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8U) != 0) {
				foreach(var val in this.xtraProperty.Keys)
				{
                   w.WriteAttributeString(Utils.FirstCharLower(val), this.xtraProperty[val]);
				}
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Values are assigned to fields
        /// directly, so setter validation and dirty bits are bypassed.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because on an attribute node IsEmptyElement is
            // false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "from":
                            this.from = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only if dn was read before rn in attribute
                            // order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "target":
                            this.target = r.Value;
                            break;
                        case "to":
                            this.to = r.Value;
                            break;
                        case "uid":
                            // "abc" throws FormatException and "70000" throws OverflowException.
                            // In both cases the catch stores the raw text under "Uid", and uid
                            // keeps its earlier value.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws on a key that already exists; the catch then replaces
                            // that entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception in a case ends up here, so one bad attribute does not stop the
                    // rest from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(empty) {
                return;
            }
            // Stops at this element's own end tag, since each child load consumes its whole
            // subtree; non-element nodes are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child joins the list before it loads, so a child whose load throws is still
                // listed.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // From "3" and To "5" give "dot1P-3-5"; null values format as empty, giving "dot1P--".
            return string.Format("dot1P-{0}-{1}", From, To);
        }

        public string MakePDn() {
            // Always returns the text "None", since the format has no placeholders.
            return string.Format("None");
        }
    }
}
