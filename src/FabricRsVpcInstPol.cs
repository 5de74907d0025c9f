/*
 * Models a relation object whose only writable value, TnVpcInstPolName, is checked against a
 * pattern and flagged in dirtyMask0 when set. LoadFromXml fills fields from attributes and parses
 * uid as a 16-bit unsigned number. It keeps unknown or unparsable attributes in xtraProperty, then
 * loads child elements through ClassFactory. WriteXml writes read-only attributes only in All
 * mode, while dn, rn, status, tnVpcInstPolName and the extra attributes each follow their own
 * dirtyMask0 bit in Dirty mode. MarkDirty sets all five bits, and the static metadata gives the
 * fixed rn "rsvpcInstPol" and the privileges repeated in AccessPrivilege.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using ArrayList = System.Collections.ArrayList;

namespace Calranex.Aci {
    /// <summary>
    /// No property contributes to this object's rn, which is the constant "rsvpcInstPol" from Meta;
    /// only TnVpcInstPolName can be changed after construction.
    /// </summary>
    public class FabricRsVpcInstPol : ManagedObject {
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
        private string tnVpcInstPolName;
        /// <summary>
        /// Stays 0 when the uid attribute is missing or fails to parse; as a ushort it can only
        /// hold values from 0 to 65535.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Only the TnVpcInstPolName setter sets this bit. The lower bits 0x1, 0x2, 0x4 and 0x8
        /// gate dn, rn, status and the extra attributes in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TNVPCINSTPOLNAME = 0x10u;
        /// <summary>
        /// The union of all five bits: 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1f.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;

        public FabricRsVpcInstPol() {
        }

        /// <summary>
        /// Registers the parent and joins its children; pMo must not be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public FabricRsVpcInstPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask with all five bits, so the next Dirty write includes dn, rn, status,
        /// tnVpcInstPolName and every extra attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string ForceResolve {
            get {
                return this.forceResolve;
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

        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        public string RType {
            get {
                return this.rType;
            }
        }

        public string State {
            get {
                return this.state;
            }
        }

        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TContextDn {
            get {
                return this.tContextDn;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public string TRn {
            get {
                return this.tRn;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        /// <summary>
        /// The anchored pattern allows up to 64 letters, digits, '-', '.', ':' or '_'; "pol-1"
        /// passes, while "pol 1" fails on the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnVpcInstPolName {
            get {
                return this.tnVpcInstPolName;
            }

            // ValidateProperty throws ValidationException before anything changes, so a rejected
            // value leaves both field and mask untouched. Null and "" pass, because
            // RegularExpressionAttribute accepts them, and assigning the same value again still
            // sets bit 0x10.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVpcInstPolName"} );
                dirtyMask0 |= FLD_MASK0_TNVPCINSTPOLNAME;
                this.tnVpcInstPolName = value;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Adds no parent link, unlike the constructors; the cast throws InvalidCastException for
        /// an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsVpcInstPol", option);
        }

        /// <summary>
        /// A clean object in Dirty mode writes nothing, children included. Otherwise read-only
        /// attributes need All, and the bit-gated attributes are written for any option but Dirty;
        /// under Dirty they need their bit. For example, after only setting TnVpcInstPolName the
        /// mask is 0x10, so the element carries just tnVpcInstPolName plus children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // A never-loaded field is null, which XmlWriter writes as an empty attribute.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) {
                // Worked case: dn "uni/fabric/x-[a/[b/c]]/rsvpcInstPol" gives "rsvpcInstPol". The
                // slashes inside the nested brackets are passed over and the last slash at bracket
                // depth zero is taken, while a dn with no such slash is kept whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", this.tRn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVPCINSTPOLNAME) != 0) {
                w.WriteAttributeString("tnVpcInstPolName", this.tnVpcInstPolName);
            }

            // The field is written only when no raw "Uid" value was kept. If loading "70000"
            // overflowed ushort, the field stayed 0 and the raw text is written by the extras loop
            // below instead, so uid appears once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Keys go back to attribute names through Utils.FirstCharLower, the counterpart of the
            // FirstCharUpper used when they were stored; in Dirty mode they need bit 0x8, which
            // only MarkDirty sets here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
                foreach (var key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }

            // Children follow all attributes, since XmlWriter takes no attributes once content has
            // started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Same steps as in FabricRsToGrpRef: attributes first, then child elements, leaving the
        /// reader on this object's end element or on an empty start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute walk, because on an attribute node IsEmptyElement no
            // longer reflects the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        // As at write time, an empty rn is filled from dn only if dn appeared
                        // earlier among this element's attributes.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                    // Assigned straight to the field, bypassing the setter, so loading applies no
                    // pattern check and sets no dirty bit.
                    case "tnVpcInstPolName":
                        this.tnVpcInstPolName = r.Value;
                        break;

                    // XmlConvert.ToUInt16 throws on text that is not a whole number from 0 to
                    // 65535; uid then keeps its previous value and the catch stores the text under
                    // the uid key.
                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    // Unlike FabricRsToGrpRef, the extras collected here are written back by
                    // WriteXml.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),
                            r.Value);
                        break;
                    }
                } catch {
                    // The indexer keeps the raw text after a failed parse or Add, so the value is
                    // not lost and WriteXml can emit it.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement) {
                return;
            }

            // Each child's LoadFromXml must stop at its own end element, so the first EndElement
            // seen here is this object's; non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child joins the list before loading, so it remains there if its load throws;
                // that exception passes on uncaught.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always yields the literal text "None", since the format string has no placeholders.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "false", "no", "true", "yes"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "local", "mo", "service"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"default-target", "defaultValue", "mismatch-target", "none"},
            new string[] {"0-4294967295"});

        /// <summary>
        /// One of two ReadWrite properties; the pattern allows up to three of created, modified and
        /// deleted joined by commas, for example "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "unspecified", "vpcInstPol"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"all", "defaultValue", "mo", "name"},
            new string[] {"0-4294967295"});

        /// <summary>
        /// The same characters and 64-character limit as the attribute on TnVpcInstPolName, written
        /// here without anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnVpcInstPolNameMeta = new AciPropertyMeta("TnVpcInstPolName", "tnVpcInstPolName", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {
            },
            new string[] {"0-4294967295"});

        /// <summary>
        /// The only descriptor whose type is not string, matching the ushort field.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        /// <summary>
        /// InputOutput, unlike the OutputOnly FabricRsToGrpRef, with the fixed rn "rsvpcInstPol"
        /// and no naming slot. It also lists three class names, and the privileges it gives are
        /// repeated in AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsVpcInstPol", "fabricRsVpcInstPol", "rsvpcInstPol", _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"},
            new string[] {"admin", "fabric-connectivity-l1"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta,
        RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta,
        TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta,
        TnVpcInstPolNameMeta, UidMeta});
            /// <summary>
            /// Holds the same two privileges that Meta lists.
            /// </summary>
            public static string[] AccessPrivilege = new string[] {"admin",
        "fabric-connectivity-l1"};
    }
}
