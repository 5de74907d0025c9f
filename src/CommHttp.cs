/*
 * Models one HTTP communication settings object that moves to and from XML attributes, with its
 * writable settings checked against regular expressions when assigned. Each setter validates the
 * value, sets its bit in dirtyMask0 and stores it. LoadFromXml fills the fields straight from an
 * XmlReader, with no validation and no dirty bits, then builds child objects through ClassFactory.
 * WriteXml turns the fields back into attributes and then writes the children, choosing attributes
 * by the WriteXmlOption and, in Dirty mode, by the dirty bits. Unknown or unparsable attributes
 * are kept in xtraProperty so they survive a load and write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;


namespace Calranex.Aci {
    /// <summary>
    /// The read-only fields childAction, lcOwn, modTs, proto and uid have no setters, so they
    /// change only in LoadFromXml, and WriteXml emits them only when the option is All.
    /// </summary>
    public class CommHttp : ManagedObject {
        private string adminSt;

        protected internal string ChildAction {
            get { return childAction; }
        }

        private string childAction;
        private string descr;

        private string lcOwn;
        private string modTs;

        private string name;

        private string port;

        private string proto;

        private string redirectSt;

        /// <summary>
        /// uid is parsed as a 16-bit unsigned number. Text such as "abc" or "70000" fails to parse
        /// and is kept in xtraProperty instead, leaving this field untouched.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Only appends mo to the child list that childWriteXml writes out. Unlike the constructor
        /// that takes a parent, it sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Each writable field of this class has one dirty bit, starting at bit 4. The dn, rn,
        /// status and extra-property bits that WriteXml tests belong to ManagedObject.
        /// </summary>
        private const uint FLD_MASK0_ADMINST        = 1u << 4;
        private const uint FLD_MASK0_DESCR          = 1u << 5;
        private const uint FLD_MASK0_NAME           = 1u << 6;
        private const uint FLD_MASK0_PORT           = 1u << 7;
        private const uint FLD_MASK0_REDIRECTST     = 1u << 8;
        /// <summary>
        /// Combines all bits of this class with the low four bits: 0x10|0x20|0x40|0x80|0x100|0xF =
        /// 0x1FF, which is the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0                = FLD_MASK0_ADMINST |
                            FLD_MASK0_DESCR |
                            FLD_MASK0_NAME |
                            FLD_MASK0_PORT |
                            FLD_MASK0_REDIRECTST | 0xFu;
        /// <summary>
        /// The object has no parent; its string fields stay null and uid stays 0 until they are set
        /// or loaded.
        /// </summary>
        public CommHttp() {
        }

        /// <summary>
        /// Links both ways: the object records pMo as its parent, then pMo registers it. A null pMo
        /// therefore fails at the AddManagedObject call.
        /// </summary>
        public CommHttp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so every bit in FLD_MASK0 is set and any bit outside it is
        /// cleared. A later Dirty write emits every attribute whose bit lies in FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminSt {
            get {
                return adminSt;
            }
            // ValidateProperty throws on a value the pattern rejects before the dirty bit or the
            // field is touched, so a failed set leaves both unchanged.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "AdminSt"
                });
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            // Accepts up to 128 characters from the listed set; a value such as "a<b" makes
            // ValidateProperty throw because '<' is not in the set.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "Descr"
                });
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

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }
            // Accepts up to 64 letters, digits, '-', '.', ':' and '_'. For example, "web-1"
            // passes, while "web 1" throws because of the space.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "Name"
                });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// The pattern applies to a string property; it takes a number from 1 to 65535 or a named
        /// value from the meta, such as "defaultValue".
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string Port {
            get {
                return port;
            }
            // Port is held as text so that the named value can be stored. "8080" and
            // "defaultValue" pass; "0", "65536" and "08080" throw.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "Port"
                });
                dirtyMask0 |= FLD_MASK0_PORT;
                port = value;
            }
        }
        public string Proto {
            get { return proto; }
        }

        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string RedirectSt {
            get {
                return redirectSt;
            }
            // Allows the same three words as AdminSt; the bit set here is the one WriteXml checks
            // before writing redirectSt.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "RedirectSt"
                });
                dirtyMask0 |= FLD_MASK0_REDIRECTST;
                redirectSt = value;
            }
        }
        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Uses commHttp, the same XML class name that Meta registers.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "commHttp", option);
        }

        /// <summary>
        /// The caller supplies the element name, so the same attributes can be written under
        /// another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an unchanged object writes no element at all, and its children are
            // skipped too, because childWriteXml is reached only inside the element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
                // Writable fields follow "not Dirty, or bit set", so they also appear under any
                // option other than Dirty. Read-only fields below test "option == All" and appear
                // only then.
                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0))) {
                    w.WriteAttributeString("adminSt", adminSt);
                }

                if (((option == WriteXmlOption.All))) {
                    w.WriteAttributeString("childAction", childAction);
                }

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                    w.WriteAttributeString("descr", descr);
                }

                // dn, rn and status are tracked by ManagedObject's mask bits, not by the bits of
                // this class.
                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ManagedObject.FLD_MASK0_DN) != 0))) {
                    w.WriteAttributeString("dn", dn);
                }

                if (((option == WriteXmlOption.All))) {
                    w.WriteAttributeString("lcOwn", lcOwn);
                }

                if (((option == WriteXmlOption.All))) {
                    w.WriteAttributeString("modTs", modTs);
                }

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                    w.WriteAttributeString("name", name);
                }

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PORT) != 0))) {
                    w.WriteAttributeString("port", port);
                }

                if (((option == WriteXmlOption.All))) {
                    w.WriteAttributeString("proto", proto);
                }

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REDIRECTST) != 0))) {
                    w.WriteAttributeString("redirectSt", redirectSt);
                }

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ManagedObject.FLD_MASK0_RN) != 0))) {
                    // When rn is empty but dn is set, the regex strips the longest prefix ending
                    // in a '/' that lies outside square brackets, with brackets balanced. For
                    // "a/b[x/y]", the '/' inside the brackets is passed over, the match is "a/",
                    // and rn is written as "b[x/y]".
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ManagedObject.FLD_MASK0_STATUS) != 0))) {
                    w.WriteAttributeString("status", status);
                }

                // If uid failed to parse and its text sits in xtraProperty under "Uid", the
                // numeric field is skipped here and the loop below writes the kept text instead,
                // so uid does not appear twice.
                if (((option == WriteXmlOption.All)) && !xtraProperty.ContainsKey("Uid")) {
                    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                }

                // Keys were stored through FirstCharUpper on load and are passed through
                // FirstCharLower here. In Dirty mode, the whole set is written only when the
                // extra-property bit is set.
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ManagedObject.FLD_MASK0_XTRAPROPERTY) != 0)) {
                    foreach (string s in xtraProperty.Keys) {
                        w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                    }
                }
                // Children are written with the same option, inside this element and before its
                // end tag.
                childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to the attributes: on an attribute node IsEmptyElement
            // reports false, so a later check would try to read children of a self-closing
            // element.
            var isEmptyElement = r.IsEmptyElement;
            // The handle, even when null, is stored here and passed unchanged to each child.
            SetHandle(Acihandle);
            // Values go straight into the fields, bypassing the setters, so loaded text is neither
            // validated nor marked dirty.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "adminSt":
                        adminSt = r.Value;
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
                    case "port":
                        port = r.Value;
                        break;
                    case "proto":
                        proto = r.Value;
                        break;
                    case "redirectSt":
                        redirectSt = r.Value;
                        break;
                    case "rn":
                        // rn is derived from dn only if dn was already read, because attributes
                        // are visited in document order. With an empty rn placed before dn, rn
                        // stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                            Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on non-numeric or out-of-range text; the
                        // catch below then keeps the raw text under the upper-cased name.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    // Add throws if the key already exists, for example for two attribute names
                    // that differ only in the case of the first letter. The catch then overwrites
                    // the earlier value through the indexer.
                    default:
                        // Unknown attributes are kept, with the first letter upper-cased, so they
                        // can be written back out later.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }

                } catch (Exception) {
                    // Other attribute type than string
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // Reads until this element's end tag; text, comments and whitespace between children
            // are skipped.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                } else {
                    // Each child element is built from its XML name and added to the list before
                    // it loads itself, so it stays in child even if its load throws.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }
        ///Naming rule to generate Rn
        public override string MakeRn() {
            // A fixed value that matches the rn prefix "http" given in Meta.
            return "http";
        }
        ///Parent DN
        public string MakePDn() {
            return $"None";
        }

        /// <summary>
        /// Holds the same two privileges as Meta's privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
        
        #region Metadata

        /// <summary>
        /// Each property entry pairs the C# name and the XML name with a type, version and access
        /// kind, plus optional pattern, named values and range. AdminSt lists its three words here
        /// but has no pattern.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
         "AdminSt", // Name in C# code
         "adminSt",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadWrite,
         null,
         null,
         null,
         new string[] { "defaultValue",
                                                 "disabled",
                                                 "enabled" },
         new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// This pattern is the Descr setter's RegularExpression without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
         "Descr", // Name in C# code
         "descr",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadWrite,
         null,
         null,
         @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
         new string[] { },
         new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// Dn and Rn are the only entries in this class that pass 0 and 256 where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
         "Dn", // Name in C# code
         "dn",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadOnly,
         0,
         256,
         null,
         new string[] { },
         new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// LoadFromXml does not check lcOwn against these named words; it stores whatever text
        /// arrives.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
         "LcOwn", // Name in C# code
         "lcOwn",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadOnly,
         null,
         null,
         null,
         new string[] { "defaultValue",
                                                 "implicit",
                                                 "local",
                                                 "policy",
                                                 "replica",
                                                 "resolveOnBehalf" },
         new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// The pattern describes a YYYY-MM-DDTHH:MM:SS timestamp with an optional three-digit
        /// fraction and an optional +HH:MM offset, alongside the named values defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
         "ModTs", // Name in C# code
         "modTs",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadOnly,
         null,
         null,
         @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
         new string[] { "defaultValue",
                                                 "never" },
         new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
         "Name", // Name in C# code
         "name",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadWrite,
         null,
         null,
         @"[\-\.:_a-zA-Z0-9]{0,64}",
         new string[] { },
         new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// This is the only entry whose range is 1-65535 rather than 0-4294967295, the full 32-bit
        /// unsigned range; it matches the numeric part of the Port setter's pattern.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta(
         "Port", // Name in C# code
         "port",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadWrite,
         null,
         null,
         null,
         new string[] { "defaultValue" },
         new string[] {"1-65535"}
        );
        
        /// <summary>
        /// Proto has no setter, so the named values listed here are not enforced anywhere in this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta(
         "Proto", // Name in C# code
         "proto",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadOnly,
         null,
         null,
         null,
         new string[] { "all",
                                                 "defaultValue",
                                                 "none",
                                                 "tcp",
                                                 "udp" },
         new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta RedirectStMeta = new AciPropertyMeta(
         "RedirectSt", // Name in C# code
         "redirectSt",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadWrite,
         null,
         null,
         null,
         new string[] { "defaultValue",
                                                 "disabled",
                                                 "enabled" },
         new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
         "Rn", // Name in C# code
         "rn",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadOnly,
         0,
         256,
         null,
         new string[] { },
         new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
         "Status", // Name in C# code
         "status",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadWrite,
         null,
         null,
         @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
         new string[] { },
         new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// The only entry that is not a string; its type, ushort, matches the uid field that
        /// XmlConvert.ToUInt16 fills.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
         "Uid", // Name in C# code
         "uid",  // Name in XML
         typeof(ushort),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadOnly,
         null,
         null,
         null,
         new string[] { },
         new string[] {"0-4294967295"}
        );
        

        /// <summary>
        /// The class entry that finds this type by its XML name commHttp, with rn prefix http and
        /// CommWebProxy as the only listed parent. It lists all twelve property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
        "CommHttp", // Class Name in C#
        "commHttp", // Class Name in XML. For searching the Class by name
        "http", // http
        _VersionMeta.Version102j, // Version
        AciMoMeta.AccessType.InputOutput, // Access type
        new string[] {"CommWebProxy"}, // List of possible parents
        new string[]{ "aaa", "admin" }, // List of access privileges
        new AciPropertyMeta[] // List of properties
            {AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, PortMeta, ProtoMeta, RedirectStMeta, RnMeta, StatusMeta, UidMeta});
        

                #endregion
    }
}
