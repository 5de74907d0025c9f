/*
 * Models one managed-object node holding a 32-bit AS number, a description and a name, and moves
 * it to and from XML. The public setters check each value against its validation attribute, then
 * set that field's bit in dirtyMask0. WriteXml with the Dirty option then writes only the fields
 * whose bits are set. LoadFromXml assigns fields straight from attributes, with no validation and
 * no dirty bits. It keeps unknown or unconvertible attributes in xtraProperty, which WriteXml
 * later writes back out, and it builds nested elements into child objects through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci{
    public class BgpAsP: ManagedObject {
        /// <summary>
        /// Leaves the object with no parent link.
        /// </summary>
        public BgpAsP(): base() {
        }
        /// <summary>
        /// Records pMo as the parent, then registers this object among pMo's children, so pMo must
        /// not be null.
        /// </summary>
        public BgpAsP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 127 sets the seven lowest bits, which include this class's masks 16, 32 and 64. It
        /// replaces the current mask rather than adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The Range attribute rejects 0, so the smallest accepted AS number is 1. Its upper bound
        /// is the uint maximum, so every other uint passes.
        /// </summary>
        uint asn;
        [Range(1, 4294967295d)]
        public uint Asn {
            get {
                return asn;
            }

            set {
                // Validation runs first, so a rejected value throws ValidationException and leaves
                // both the field and its dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Asn" });
                dirtyMask0 |= FLD_MASK0_ASN;
                asn = value;
            }
        }

        /// <summary>
        /// Only LoadFromXml sets this field, and WriteXml writes it only under WriteXmlOption.All;
        /// lcOwn, modTs and uid work the same way.
        /// </summary>
        string childAction;
        protected internal string ChildAction {
            get {
                return childAction;
            }

        }
        string descr;
        /// <summary>
        /// Allows up to 128 characters: letters, digits, space and the listed punctuation. A double
        /// quote, apostrophe, angle bracket or a 129th character makes the setter throw.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        string lcOwn;
        public string LcOwn {
            get {
                return lcOwn;
            }

        }
        string modTs;
        public string ModTs {
            get {
                return modTs;
            }

        }
        string name;
        /// <summary>
        /// For example, "peer-1.a" passes, while "peer 1" throws because space is not in the
        /// allowed set.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        ushort uid;
        public ushort Uid {
            get {
                return uid;
            }

        }

        /// <summary>
        /// Appends mo to the same child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-protocol-l3"
        };
        /// <summary>
        /// The metadata mirrors the validation attributes: AsnMeta holds the 1-4294967295 range,
        /// and DescrMeta and NameMeta hold the same patterns without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta AsnMeta = new AciPropertyMeta("Asn", "asn", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                                }, new string[] {
                                    "1-4294967295"
                                });
        /// <summary>
        /// Each FLD_MASK0 constant is one bit of dirtyMask0: 16 for asn, 32 for descr and 64 for
        /// name.
        /// </summary>
        const uint FLD_MASK0_ASN = 16U;

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });
        const uint FLD_MASK0_DESCR = 32U;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                        "defaultValue"                        ,                                    "implicit"                        ,                                    "local"                        ,                                    "policy"                        ,                                    "replica"                        ,                                    "resolveOnBehalf"
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                                        "defaultValue"                        ,                                    "never"
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });
        const uint FLD_MASK0_NAME = 64U;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });

        const uint FLD_MASK0 = 127U;
        /// <summary>
        /// The rn format "as" has no placeholder, which matches the constant that MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpAsP", "bgpAsP", "as", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                                }, new string[] {
                                    "admin"                        ,                                    "fabric-protocol-l3"
                                }, new AciPropertyMeta[] {
                                        AsnMeta, 
                                        DescrMeta, 
                                        DnMeta, 
                                        LcOwnMeta, 
                                        ModTsMeta, 
                                        NameMeta, 
                                        RnMeta, 
                                        StatusMeta, 
                                        UidMeta
                                });

        static Dictionary<string, int> propertyMasks;

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "bgpAsP" as the element name; the overload below lets a caller pass another
            // tag.
            WriteXml(w, "bgpAsP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and no dirty state, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // An "Asn" key in xtraProperty means the loaded asn text failed to convert. The
            // extra-property loop below writes that raw text, so skipping asn here avoids a second
            // asn attribute.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ASN) != 0) && !xtraProperty.ContainsKey("Asn")) {
                w.WriteAttributeString("asn", XmlConvert.ToString(asn));
            }

            // Read-only fields are written only under All, never in a Dirty or other partial
            // write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) {
                w.WriteAttributeString("dn", dn);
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks
                // bracket depth and, being greedy, strips everything up to the last slash outside
                // brackets. For example, "uni/tn-t1/ctx-[a/b]" becomes "ctx-[a/b]", and a dn with
                // no such slash is written whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) {
                // LoadFromXml stored these keys with their first letter raised, so lowering it
                // restores the attribute name, for example "Asn" back to "asn".
                foreach (var item in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(item), xtraProperty[item]);
                }
            }
            // Children are written before the end tag, so they nest inside this element, and the
            // same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values go straight into the fields, so loading neither validates them nor sets dirty
            // bits.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "asn":
                            // Text such as "-1" or "4294967296" fails to convert. The catch then
                            // keeps it as xtraProperty["Asn"], and asn keeps its previous value.
                            asn = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "rn":
                            // The dn fallback depends on attribute order: if rn comes before dn in
                            // the element, dn may not be loaded yet and an empty rn stays empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "uid":
                            // Accepts 0 to 65535. Any other value lands in xtraProperty as "Uid",
                            // which then stops WriteXml from writing uid a second time.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // A value that fails to convert is kept as an extra property instead of
                    // failing the whole load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, so there are no children to read.
            if (isEmptyElement) {
                return;
            }
            // Each child's own LoadFromXml reads through its own end tag, so the first EndElement
            // seen here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The tag name chooses the class, and the child joins the list before its
                // attributes and subtree are loaded.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // The rn is a constant, so every instance gets "as" under its parent.
            return string.Format("as");
        }

        public string MakePDn() {
            // Returns the literal text "None", not a parent's dn.
            return string.Format("None");
        }
    }
}
