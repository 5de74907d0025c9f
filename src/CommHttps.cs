/*
 * Models one HTTPS communication settings object that moves to and from XML attributes, with its
 * writable settings checked against regular expressions on assignment. Each setter validates,
 * flags a dirty bit in dirtyMask0 and stores the value, while LoadFromXml copies attribute text
 * into fields directly and recursively loads child elements through ClassFactory. WriteXml writes
 * attributes selected by the WriteXmlOption, using the dirty bits in Dirty mode, and then writes
 * the children. Attributes it does not recognise, or cannot parse, are kept in xtraProperty and
 * written back later.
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
    /// childAction, lcOwn, modTs, monPolDn, proto and uid are read-only: only LoadFromXml fills
    /// them, and only the All option writes them.
    /// </summary>
    public class CommHttps : ManagedObject {
        private string adminSt;

        protected internal string ChildAction {
            get { return childAction; }
        }

        private string childAction;
        private string descr;

        private string lcOwn;

        private string modTs;

        /// <summary>
        /// monPolDn is read-only and loaded as plain text; its meta gives the numbers 0 and 256
        /// like Dn and Rn.
        /// </summary>
        private string monPolDn;

        private string name;

        private string port;

        private string proto;
        /// <summary>
        /// Only numeric text from 0 to 65535 parses into this field; anything else lands in
        /// xtraProperty under "Uid".
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Adds mo to the child list that childWriteXml writes out, without recording any parent on
        /// it.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Each of the four writable fields of this class has one bit, from bit 4 up. The dn, rn,
        /// status and extra-property bits used by WriteXml are ManagedObject's.
        /// </summary>
        private const uint FLD_MASK0_ADMINST    = 1u << 4;
        private const uint FLD_MASK0_DESCR      = 1u << 5;
        private const uint FLD_MASK0_NAME       = 1u << 6;
        private const uint FLD_MASK0_PORT       = 1u << 7;
        /// <summary>
        /// Combines the four bits of this class with the low nibble: 0x10|0x20|0x40|0x80|0xF =
        /// 0xFF, the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0            = FLD_MASK0_ADMINST |
                            FLD_MASK0_DESCR |
                            FLD_MASK0_NAME |
                            FLD_MASK0_PORT | 0xFu;
        /// <summary>
        /// Creates an object with no parent; strings are null and uid is 0 until set or loaded.
        /// </summary>
        public CommHttps() {
        }

        /// <summary>
        /// Records pMo as parent and then registers with it, so both sides know each other. pMo
        /// must not be null, or the AddManagedObject call fails.
        /// </summary>
        public CommHttps(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask instead of OR-ing, so all bits in FLD_MASK0 end up set and any other
        /// bit is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminSt {
            get {
                return adminSt;
            }
            // A rejected value makes ValidateProperty throw first, so neither the dirty bit nor
            // adminSt changes.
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
            // Accepts up to 128 characters from the listed set; "a<b" throws because '<' is not in
            // the set.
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

        public string MonPolDn {
            get { return monPolDn; }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }
            // "web-1" passes, while "web 1" throws, because the space is not among the letters,
            // digits, '-', '.', ':' and '_' allowed, up to 64 of them.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "Name"
                });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// The pattern is checked against the string's value. Only values from 1 to 65535, or the
        /// meta's named value, get through this setter.
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string Port {
            get {
                return port;
            }
            // For example, "443" and "defaultValue" are accepted; "0", "65536" and "0443" make
            // ValidateProperty throw.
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

        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Writes under commHttps, the XML class name also registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "commHttps", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing is written for an unchanged object in Dirty mode, and no child is visited,
            // because childWriteXml is called only inside the element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
                // Writable fields appear when the option is not Dirty or when their bit is set.
                // Read-only fields further down require the option to be exactly All.
                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0))) {
                    w.WriteAttributeString("adminSt", adminSt);
                }

                if (((option == WriteXmlOption.All))) {
                    w.WriteAttributeString("childAction", childAction);
                }

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                    w.WriteAttributeString("descr", descr);
                }

                // dn, rn and status use ManagedObject's mask bits.
                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ManagedObject.FLD_MASK0_DN) != 0))) {
                    w.WriteAttributeString("dn", dn);
                }

                if (((option == WriteXmlOption.All))) {
                    w.WriteAttributeString("lcOwn", lcOwn);
                }

                if (((option == WriteXmlOption.All))) {
                    w.WriteAttributeString("modTs", modTs);
                }

                // monPolDn is written under the All option only, like the other read-only fields.
                if (((option == WriteXmlOption.All))) {
                    w.WriteAttributeString("monPolDn", monPolDn);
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

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ManagedObject.FLD_MASK0_RN) != 0))) {
                    // An empty rn with a known dn writes the part after the last '/' that lies
                    // outside balanced square brackets. For "p/q/r[s/t]", the match is "p/q/" and
                    // rn is written as "r[s/t]".
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

                if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ManagedObject.FLD_MASK0_STATUS) != 0))) {
                    w.WriteAttributeString("status", status);
                }

                // When a uid that failed to parse is held in xtraProperty as "Uid", this numeric
                // write is skipped, so the loop below emits the original text once.
                if (((option == WriteXmlOption.All)) && !xtraProperty.ContainsKey("Uid")) {
                    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                }

                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ManagedObject.FLD_MASK0_XTRAPROPERTY) != 0)) {
                    // Each kept key, stored through FirstCharUpper on load, is written through
                    // FirstCharLower.
                    foreach (string s in xtraProperty.Keys) {
                        w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                    }
                }
                // Children go inside this element, written with the same option.
                childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element; after MoveToNextAttribute,
            // IsEmptyElement reports false, and the child loop would then read past a self-closing
            // element.
            var isEmptyElement = r.IsEmptyElement;
            // The same handle, even when null, is later handed to every child's LoadFromXml.
            SetHandle(Acihandle);
            // Fields are assigned directly rather than through the setters, so loaded values skip
            // validation and leave dirtyMask0 unchanged.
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
                    case "monPolDn":
                        monPolDn = r.Value;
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
                    case "rn":
                        // dn must come before rn in the attribute order for this derivation to
                        // work; if rn is empty and appears first, it stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                            Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // Text that is not a number, or that is above 65535, throws here and is
                        // caught below.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    // Add throws on a key already present, for example names differing only in the
                    // case of the first letter. The catch then stores the later value through the
                    // indexer.
                    default:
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
            // Walks the element's content until its end tag, skipping every node that is not an
            // element.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                } else {
                    // A child built from an element name is added before it loads, so a child
                    // whose load throws still stays in the list.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }
        ///Naming rule to generate Rn
        public override string MakeRn() {
            // A fixed value that matches the "https" rn prefix in Meta.
            return "https";
        }
        ///Parent DN
        public string MakePDn() {
            return $"None";
        }

        /// <summary>
        /// Lists the same two privileges as Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
        
        #region Metadata

        /// <summary>
        /// Each entry records the C# name, XML name, type, version and access kind, with an
        /// optional pattern, named values and range; AdminSt lists three words and no pattern.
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
        /// Holds the same pattern as the Descr setter, without the ^ and $ anchors.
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
        /// Dn, MonPolDn and Rn carry the numbers 0 and 256; the other entries pass null there.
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
        /// These named words are not checked when lcOwn is loaded.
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
        /// Describes a YYYY-MM-DDTHH:MM:SS timestamp with an optional three-digit fraction and an
        /// optional +HH:MM offset, besides the words defaultValue and never.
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
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
         "MonPolDn", // Name in C# code
         "monPolDn",  // Name in XML
         typeof(string),
         _VersionMeta.Version102j,
         AciPropertyMeta.AccessType.ReadOnly,
         0,
         256,
         null,
         new string[] { },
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
        /// Its range of 1-65535 matches the numeric alternatives of the Port setter's pattern;
        /// every other entry uses 0-4294967295.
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
        /// Proto has no setter, so nothing in this class checks these named values.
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
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "modified,deleted".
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
        /// Typed ushort, the only entry that is not a string, to match the uid field.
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
        /// The class entry found by the XML name commHttps, with rn prefix https, four listed
        /// parents, and all twelve property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
        "CommHttps", // Class Name in C#
        "commHttps", // Class Name in XML. For searching the Class by name
        "https", // https
        _VersionMeta.Version102j, // Version
        AciMoMeta.AccessType.InputOutput, // Access type
        new string[] {"CommRsKeyRing", "CommWebProxy", "FaultCounts", "HealthInst"}, // List of possible parents
        new string[]{ "aaa", "admin" }, // List of access privileges
        new AciPropertyMeta[] // List of properties
            {AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PortMeta, ProtoMeta, RnMeta, StatusMeta, UidMeta});
        

                #endregion
    }
}
