/*
 * Reads and writes one dhcpInfraProvP object as an XML element, keeping its attributes in plain
 * string fields plus a ushort uid. LoadFromXml fills the fields from the element's attributes,
 * keeps unknown or unparseable ones in xtraProperty, and builds each nested element into a child
 * through ClassFactory. WriteXml writes the attributes back and then the children. The Descr, Mode
 * and Name setters validate the value and set one bit in dirtyMask0, so a Dirty-mode WriteXml
 * emits only the writable attributes that changed. MarkDirty sets every bit at once.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using Microsoft;
    using Microsoft.CSharp.RuntimeBinder;
    using System.ComponentModel.DataAnnotations;
    using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
    using System.Runtime.CompilerServices;
    public class DhcpInfraProvP : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string name;
        /// <summary>
        /// Kept as a 16-bit unsigned number: LoadFromXml parses it with XmlConvert.ToUInt16, so
        /// only 0 to 65535 fit, and WriteXml converts it back with XmlConvert.ToString.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Dirty bits for the three writable properties, one per setter. A Dirty-mode WriteXml
        /// tests each against dirtyMask0, so after setting only Name the mask holds bit 64, and
        /// name is the only one of these three that is written.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16U;
        private const uint FLD_MASK0_MODE = 32U;
        private const uint FLD_MASK0_NAME = 64U;
        /// <summary>
        /// Union of all seven bits: 1, 2, 4 and 8 gate dn, rn, status and the extended properties
        /// in WriteXml, and 16, 32 and 64 gate descr, mode and name; 1+2+4+8+16+32+64 = 127.
        /// </summary>
        private const uint FLD_MASK0 = 127U;
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l1","access-connectivity-l2","access-protocol-l3","admin"};
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "controller", "defaultValue", "normal" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpInfraProvP", "dhcpInfraProvP", "infraprovp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "access-connectivity-l1", "access-connectivity-l2", "access-protocol-l3", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, RnMeta, StatusMeta, UidMeta}) ;
        public DhcpInfraProvP() {}
        /// <summary>
        /// Links this object to pMo in both directions: the parent is recorded first, then this
        /// object is appended to pMo's managed objects.
        /// </summary>
        public DhcpInfraProvP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Flags every field as changed, so a Dirty-mode WriteXml emits all writable attributes,
        /// dn, rn, status and the extended properties; it overwrites the mask rather than ORing
        /// into it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        // Customer visible properties
        protected internal string ChildAction {
            get { return childAction; }
        }
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            // Validation runs before the dirty bit and the field change, so a rejected value
            // throws ValidationException and leaves both untouched; RegularExpressionAttribute
            // lets null and the empty string pass.
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Only the exact, case-sensitive words controller, defaultValue or normal pass; "Normal"
        /// throws.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^(controller|defaultValue|normal)$")]
        public string Mode {
            get { return mode; }
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Mode" });
                dirtyMask0 |= FLD_MASK0_MODE;
                mode = value;
            }
        }

        /// <summary>
        /// Name is limited to 64 letters, digits, hyphens, dots, colons and underscores; "pol 1"
        /// fails on the space, and a 65-character name fails on length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get { return name; }
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public ushort Uid {
            get { return uid; }
        }

        // Child related properties
        // Add a child MO
        public void AddChild(ManagedObject mo) {
            // Appends straight to the inherited child list; unlike the parent constructor, it does
            // not set the added object's parent.
            this.child.Add(mo);
        }

        // Xml serialization code...
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcpInfraProvP", option);
        }

        /// <summary>
        /// Under Dirty, an object that IsDirty reports as unchanged writes nothing at all, not even
        /// an empty element; any other option always opens the element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // dirty option, return if nothing changed
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            // Writable attributes are written under every option except Dirty, and under Dirty
            // only when their own bit is set in dirtyMask0.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & DhcpInfraProvP.FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", descr);
            }

            // dn and rn use bits 1 and 2, which within this class only MarkDirty sets.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1U) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & DhcpInfraProvP.FLD_MASK0_MODE) != 0)) {
                w.WriteAttributeString("mode", mode);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & DhcpInfraProvP.FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2U) != 0)) {
                // When rn is empty but dn is known, rn is derived by stripping the longest prefix
                // that ends in a slash with balanced square brackets. For example, dn
                // "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside the brackets
                // cannot end the prefix.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4U) != 0)) {
                w.WriteAttributeString("status", status);
            }

            // If uid failed to parse on load, it is held in xtraProperty under "Uid" and the loop
            // below writes it, so writing it here as well would duplicate the attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // write extended properties
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8U) != 0)) {
                // Each extended property name is passed back through Utils.FirstCharLower, the
                // counterpart of the FirstCharUpper applied by LoadFromXml.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        } // end WriteXml

        /// <summary>
        /// Expects the reader on this object's start element. It returns with the reader on the
        /// matching end tag, or, for an empty element, still inside its start tag. Acihandle is
        /// stored here and handed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute.
            bool fromEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are taken in document order, so the rn case can derive a value from dn
            // only if dn came first; with rn="" before dn, rn stays empty.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text such as "abc" or "70000"; the
                            // catch then keeps the raw text under "Uid", which WriteXml checks.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from a case above, including Add in the default case, falls
                    // back to assigning through the indexer under the same raised name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                } // catch
            } // while

            if (fromEmpty) {
                return;
            } // If current element is an empty element no need to process contents.

            // Processing of contents & child elements
            while (r.Read()) {
                // break if reach the end of this object's xml
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Nested elements are consumed by their child's LoadFromXml, so the EndElement
                    // reached here closes this object.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the class through ClassFactory; the child is added to
                // the list before it loads its own attributes and nested elements.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            } // end while
        } // end LoadFromXml

        public string MakePDn() {
            // With no arguments, string.Format returns the text as is, so MakePDn always returns
            // "None".
            return string.Format("None"
            );
        }
    } // End of DhcpInfraProvP
} // End of namespace Calranex.Aci
