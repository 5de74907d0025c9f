/*
 * Holds one managed object's attributes as read from XML and writes them back as a vnsRsCfgToConn
 * element, either in full or limited to changed fields. LoadFromXml copies attributes straight
 * into the private fields, puts unknown or unparseable ones in the inherited xtraProperty map, and
 * builds child objects through ClassFactory. The TDn setter and MarkDirty set bits in the
 * inherited dirtyMask0, and a Dirty-mode WriteXml emits only the attributes whose bits are set.
 * The static meta fields describe each property's type, access and allowed values, and all of them
 * are gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class VnsRsCfgToConn : ManagedObject {
        /// <summary>
        /// Dirty bit for tDn. WriteXml writes the other tracked bits as literals: 0x1 for dn, 0x2
        /// for rn, 0x4 for status and 0x8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10;
        /// <summary>
        /// Union of all five dirty bits, 0x1 through 0x10, applied together by MarkDirty; it hides
        /// the base class constant of the same name.
        /// </summary>
        private new const uint FLD_MASK0 = 0x1F;
        /// <summary>
        /// Holds the same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device" };
        private string attType;
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Filled through XmlConvert.ToUInt16, so only values from 0 to 65535 load here; any other
        /// value ends up in xtraProperty instead.
        /// </summary>
        private ushort uid;
        private static Dictionary<string, int> propertyIndex;

        public VnsRsCfgToConn() {
        }

        /// <summary>
        /// Sets the parent link first and then registers with the parent, so the parent receives an
        /// object whose parent is already set.
        /// </summary>
        public  VnsRsCfgToConn(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than ORing into it, so afterwards dn, rn, status, the extra
        /// properties and tDn all count as changed for a Dirty write.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string AttType {
            get { return this.attType; }
        }

        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public string ForceResolve {
            get { return this.forceResolve; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string MonPolDn {
            get { return this.monPolDn; }
        }

        public string RType {
            get { return this.rType; }
        }

        public string State {
            get { return this.state; }
        }

        public string StateQual {
            get { return this.stateQual; }
        }

        public string TCl {
            get { return this.tCl; }
        }

        /// <summary>
        /// The only public setter in the class. It records the change in bit 0x10 so that a Dirty
        /// write includes tDn; LoadFromXml assigns the field directly and leaves the bit clear.
        /// </summary>
        public string TDn {
            get { return this.tDn; }
            set {
                this.tDn = value;
                dirtyMask0 |= FLD_MASK0_TDN;
            }
        }

        public string TType {
            get { return this.tType; }
        }

        public ushort Uid {
            get { return this.uid; }
        }

        /// <summary>
        /// Only appends to the child list; unlike the parent constructor, it sets no parent link
        /// and does not call AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name vnsRsCfgToConn; the overload below writes the same content under
        /// any name it is given.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRsCfgToConn", option);
        }

        /// <summary>
        /// In All mode every attribute is written, read-only ones included. In Dirty mode only dn,
        /// rn, status, tDn and the extra properties are written, each only when its dirtyMask0 bit
        /// is set. Any other option skips the read-only attributes but writes the tracked ones
        /// whatever their bits are. Children are written after the attributes, then the element is
        /// closed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that isn't dirty emits nothing, not even an empty
            // element, so its children are skipped as well.
            if((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("attType", this.attType);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x2) != 0) {
                // When rn is empty but dn is set, rn is derived by deleting the longest leading
                // part of dn that ends in a slash outside square brackets. The balancing group d
                // counts open brackets, and (?(d)(?!)) rejects a slash while any bracket is open.
                // For example, uni/tn-a/rsX gives rsX, and uni/x-[a/b]/rsY skips the bracketed
                // slash and gives rsY; a dn with no qualifying slash is returned whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))
                                   ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                                   this.rn));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Skipped when xtraProperty already has a Uid entry, such as a raw uid value kept
            // there after parsing failed; the loop below then writes that raw text, so uid does
            // not appear twice and the text is not replaced by the field's zero.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Runs in every mode except Dirty, and in Dirty mode only when bit 0x8 is set; that
            // single bit covers all extra properties together, so either all of them are written
            // or none.
            if(((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x8) != 0)) {
                foreach(string qN in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(qN), xtraProperty[qN]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields and then, unless the element is
        /// empty, loads child elements until its end element. Fields are assigned directly, so no
        /// dirty bits change here.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // while the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    case "attType":
                        this.attType = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // Derives rn from dn only if the dn attribute came earlier in the element.
                        // If rn comes first, an empty rn stays empty here, and WriteXml derives it
                        // later from dn instead.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
                                  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                                  r.Value);
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "uid":
                        // Throws for text that isn't an integer from 0 to 65535; the catch below
                        // then keeps the raw text as an extra property.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept in xtraProperty under the name passed
                        // through FirstCharUpper; if Add throws, the catch block stores the value
                        // by indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any exception in the switch is handled here, so a bad attribute value does
                    // not stop the load; the value is kept under the same transformed name the
                    // default case uses.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end element, so reading further would
            // consume nodes that follow this element.
            if(isEmptyElement) {
                return;
            }
            // Skips text, comments and whitespace. Each child element is created from its tag
            // name, added to child, and then loaded from the same reader. For the first EndElement
            // seen here to be this element's own, each child's load must finish with the reader on
            // that child's end element.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                child.Add(aciObj);
                aciObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None, whatever dn or the parent is.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// One description per attribute that WriteXml writes except childAction. Only StatusMeta
        /// and TDnMeta are marked ReadWrite, and TDn is the only property with a public setter.
        /// </summary>
        public new static readonly AciPropertyMeta AttTypeMeta = new AciPropertyMeta(
            "AttType", "attType",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "endpoint", "none", "subnet" },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x00000000,
            0x00000100,
            null,
            new string[] { },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
            "ForceResolve", "forceResolve",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "false", "no", "true", "yes" },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, hours 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional offset
        /// that can only start with a plus sign; never is also listed as a value.
        /// </summary>
        public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn", "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x00000000,
            0x00000100,
            null,
            new string[] { },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
            "RType", "rType",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "local", "mo", "service" },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x00000000,
            0x00000100,
            null,
            new string[] { },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State", "state",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
            "StateQual", "stateQual",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to three of created, modified and deleted joined by commas, such
        /// as created,modified; every part is optional, so the empty string matches too.
        /// </summary>
        public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "unspecified", "vnsAConn", "vnsAbsFuncConn", "vnsAbsTermConn", "vnsFuncConnInst", "vnsTermConnInst" },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            0x00000000,
            0x00000100,
            null,
            new string[] { },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
            "TType", "tType",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "all", "defaultValue", "mo", "name" },
            new string[] { "0-4294967295" });

        public new static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", "uid",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Joins the class name, the element name written by WriteXml and the rsCfgToConn name with
        /// the two privileges and all fifteen property metas, in alphabetical order.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta(
            "VnsRsCfgToConn",
            "vnsRsCfgToConn",
            "rsCfgToConn",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] { "FaultCounts", "FaultInst", "HealthInst" },
            new string[] { "admin", "nw-svc-device" },
            new AciPropertyMeta[] { AttTypeMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta }
            );
    }
}
