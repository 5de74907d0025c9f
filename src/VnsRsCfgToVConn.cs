/*
 * Holds one managed object's attributes, loaded from and written back to XML as a vnsRsCfgToVConn
 * element. The only settable field is tnVnsVConnName, and its setter checks the value against a
 * regular expression attribute before storing it. The setter and MarkDirty record changes in the
 * inherited dirtyMask0, and a Dirty-mode WriteXml emits only the flagged attributes. LoadFromXml
 * fills fields directly, bypassing that validation, keeps unrecognised or unparseable attributes
 * in xtraProperty, and builds children through ClassFactory. The static meta fields, collected in
 * Meta, describe every property.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class VnsRsCfgToVConn : ManagedObject {
        /// <summary>
        /// Dirty bit for tnVnsVConnName. WriteXml tests the remaining bits as literals: 0x1 for dn,
        /// 0x2 for rn, 0x4 for status and 0x8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TNVNSVCONNNAME = 0x10;
        /// <summary>
        /// Union of the five dirty bits 0x1 through 0x10; it hides the base class constant of the
        /// same name.
        /// </summary>
        private new const uint FLD_MASK0 = 0x1F;
        /// <summary>
        /// The same two privileges that Meta lists.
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
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnVnsVConnName;
        /// <summary>
        /// Filled through XmlConvert.ToUInt16, so only values from 0 to 65535 are stored here; any
        /// other text is kept in xtraProperty.
        /// </summary>
        private ushort uid;
        private static Dictionary<string, int> propertyIndex;

        public VnsRsCfgToVConn() {
        }

        /// <summary>
        /// Sets the parent link before adding itself to the parent.
        /// </summary>
        public  VnsRsCfgToVConn(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask, so dn, rn, status, the extra properties and tnVnsVConnName are
        /// all treated as changed by the next Dirty write.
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

        public string TContextDn {
            get { return this.tContextDn; }
        }

        /// <summary>
        /// Read-only here, unlike tDn in VnsRsCfgToConn; WriteXml writes it only in All mode, since
        /// no dirty bit covers it.
        /// </summary>
        public string TDn {
            get { return this.tDn; }
        }

        public string TRn {
            get { return this.tRn; }
        }

        public string TType {
            get { return this.tType; }
        }

        /// <summary>
        /// RegularExpressionAttribute accepts null and the empty string; otherwise it needs 1 to 64
        /// letters, digits, dashes, dots, colons or underscores. For example, conn-1 passes, while
        /// a value with a space or 65 characters fails.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnVnsVConnName {
            get { return this.tnVnsVConnName; }
            set {
                // Throws ValidationException before the assignment, so a rejected value leaves
                // both the field and the dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVnsVConnName" });
                this.tnVnsVConnName = value;
                dirtyMask0 |= FLD_MASK0_TNVNSVCONNNAME;
            }
        }

        public ushort Uid {
            get { return this.uid; }
        }

        /// <summary>
        /// Adds the object to the child list only; unlike the parent constructor, it does not set
        /// the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name vnsRsCfgToVConn; the overload below accepts any element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRsCfgToVConn", option);
        }

        /// <summary>
        /// All mode writes every attribute. Dirty mode writes only dn, rn, status, tnVnsVConnName
        /// and the extra properties, and only those whose bits are set. Any other option leaves out
        /// the read-only attributes but writes the tracked ones whatever their bits are.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning here also skips childWriteXml, so children of an object that isn't dirty
            // are not written in Dirty mode.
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
                // An empty rn with a dn present is rebuilt by stripping the longest prefix of dn
                // that ends in a slash outside square brackets; the d group counts open brackets.
                // For example, uni/tn-a/rsY becomes rsY, uni/p-[a/b]/rsZ becomes rsZ, and a dn
                // without such a slash is returned unchanged.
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
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // The only attribute here besides dn, rn, status and the extras that a Dirty write can
            // include; its bit is set by the property setter or by MarkDirty.
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_TNVNSVCONNNAME) != 0) {
                w.WriteAttributeString("tnVnsVConnName", this.tnVnsVConnName);
            }
            // Left out when xtraProperty holds a Uid entry, such as raw uid text kept after a
            // failed parse; the loop below writes that text instead, so uid is never written
            // twice.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Bit 0x8 governs every extra property together, so a Dirty write emits all of them or
            // none.
            if(((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x8) != 0)) {
                foreach(string qN in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(qN), xtraProperty[qN]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the current element's attributes into fields and then, for a non-empty element,
        /// its child elements up to the matching end element. Direct field assignment means no
        /// validation runs and no dirty bits are set.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read while the reader is still on the element node; once it moves to an attribute,
            // IsEmptyElement returns false.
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
                        // Uses dn only if the dn attribute was read earlier in this element.
                        // Otherwise an empty rn stays empty, and WriteXml fills it from dn when
                        // writing.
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
                    case "tContextDn":
                        this.tContextDn = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tRn":
                        this.tRn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "tnVnsVConnName":
                        // Stores the value without the TnVnsVConnName setter, so a loaded value
                        // that fails the pattern is still accepted.
                        this.tnVnsVConnName = r.Value;
                        break;
                    case "uid":
                        // Text outside 0 to 65535 or not a number throws here, and the raw text
                        // then goes to xtraProperty through the catch below.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unrecognised attributes are stored under the name passed through
                        // FirstCharUpper; if Add throws, the catch block stores the value by
                        // indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any exception raised while handling an attribute is handled here, so the
                    // remaining attributes and the children still load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no child nodes or end element, so reading further would consume
            // whatever follows it.
            if(isEmptyElement) {
                return;
            }
            // Non-element nodes are skipped. Each child element is created by tag name, appended
            // to child, then loaded from the same reader. The EndElement that ends this loop
            // belongs to this element only if every child's load leaves the reader on that child's
            // own end element.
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
        /// Always returns the fixed text None, without using dn or the parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Descriptions of the attributes that WriteXml writes, except childAction. StatusMeta and
        /// TnVnsVConnNameMeta are the only ReadWrite entries, matching the one public setter and
        /// the status attribute.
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
        /// Same pattern as in the sibling class: a four-digit year, month 01 to 12, day 00 to 31,
        /// hours 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction and an
        /// optional offset that begins with a plus sign; never is also listed.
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
        /// Accepts up to three comma-joined values from created, modified and deleted, for example
        /// deleted, or the empty string, since every part is optional.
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
        /// <summary>
        /// The listed target class values here name vnsVConn instead of the connector classes
        /// listed for VnsRsCfgToConn.
        /// </summary>
        public new static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "unspecified", "vnsVConn" },
            new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta(
            "TContextDn", "tContextDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x00000000,
            0x00000100,
            null,
            new string[] { },
            new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x00000000,
            0x00000100,
            null,
            new string[] { },
            new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta(
            "TRn", "tRn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x00000000,
            0x00000200,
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
        /// <summary>
        /// The same character set and 64-character limit that the RegularExpression attribute on
        /// TnVnsVConnName uses, but written without the ^ and $ anchors.
        /// </summary>
        public new static readonly AciPropertyMeta TnVnsVConnNameMeta = new AciPropertyMeta(
            "TnVnsVConnName", "tnVnsVConnName",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] { },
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
        /// Combines the class name, the element name used by WriteXml, the rsCfgToVConn name, the
        /// two privileges and all eighteen property metas, listed alphabetically.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta(
            "VnsRsCfgToVConn",
            "vnsRsCfgToVConn",
            "rsCfgToVConn",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] { "FaultCounts", "FaultInst", "HealthInst" },
            new string[] { "admin", "nw-svc-device" },
            new AciPropertyMeta[] { AttTypeMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVnsVConnNameMeta, UidMeta }
            );
    }
}
