/*
 * Holds one syntheticRsPolicy object, a relation record whose fields mirror the XML attributes of
 * that element, and moves it between XML and memory. LoadFromXml fills the fields from a reader's
 * attributes, keeps unknown or unparsable ones in xtraProperty, and builds nested children through
 * ClassFactory. WriteXml emits them again, and under WriteXmlOption.Dirty it writes only the
 * fields whose bit is set in dirtyMask0. Of this class's properties, only TnSyntheticPolicyName
 * has a setter; it validates the name and sets its bit, while MarkDirty sets every tracked bit at
 * once. The static meta fields describe each attribute and are gathered into Meta.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

    /// <summary>
    /// Relation to a synthetic policy.
    /// Naming       : rsPolicy
    /// MoClassName  : syntheticRsPolicy
    /// </summary>
    public class SyntheticRsPolicy : ManagedObject {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back only under
        /// WriteXmlOption.All. The other fields without setters below follow the same path.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnSyntheticPolicyName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so attribute text that is not numeric or lies outside 0
        /// to 65535 is never stored here; it is kept in xtraProperty under "Uid" instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 4 of dirtyMask0 tracks tnSyntheticPolicyName. WriteXml tests bits 0 to 3 for dn, rn,
        /// status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TNSYNTHETICPOLICYNAME = 1U << 4;
        /// <summary>
        /// 31 is bits 0 through 4, so MarkDirty flags dn, rn, status, the extra attributes and
        /// tnSyntheticPolicyName together. A field given bit 5 would fall outside this mask.
        /// </summary>
        private const uint FLD_MASK0 = 31U;

        private static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// Lists the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }) {};

        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional +hh:mm
        /// offset. The value list adds defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" //
                , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" }) {};

        /// <summary>
        /// One of only two ReadWrite metas in this class. Its pattern is built for up to three of
        /// created, modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "defaultValue", "syntheticPolicy", "unspecified" }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, 0, 512, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" }) {};

        /// <summary>
        /// The other ReadWrite meta. Its pattern is the one on the RegularExpression attribute of
        /// TnSyntheticPolicyName, except that the attribute's version is anchored with ^ and $.
        /// </summary>
        public static readonly AciPropertyMeta TnSyntheticPolicyNameMeta = new AciPropertyMeta("TnSyntheticPolicyName", "tnSyntheticPolicyName", typeof(string) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}" //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort) //
                , _VersionMeta.Version102j //
                , AciPropertyMeta.AccessType.ReadOnly, null, null, null //
                , new string[] { }, new string[] { "0-4294967295" }) {};

        /// <summary>
        /// Static field initializers run in textual order, so Meta must stay below the property
        /// metas it lists; placed above them, its array would hold nulls. It lists sixteen metas,
        /// one for each attribute WriteXml names apart from childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticRsPolicy", "syntheticRsPolicy", "rsPolicy", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}
            , new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnSyntheticPolicyNameMeta, UidMeta }
        );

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

        public string TDn {
            get { return this.tDn; }
        }

        public string TRn {
            get { return this.tRn; }
        }

        public string TType {
            get { return this.tType; }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnSyntheticPolicyName {
            get { return this.tnSyntheticPolicyName; }
            set {
                // ValidateProperty checks the RegularExpression attribute above and throws
                // ValidationException for a value longer than 64 characters or containing anything
                // but letters, digits, '-', '.', ':' and '_'. Because it runs first, a rejected
                // value leaves both the field and the dirty bit unchanged. Null and empty values
                // pass, since RegularExpressionAttribute accepts them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnSyntheticPolicyName" });
                // Setting bit 4 is what lets a Dirty-mode WriteXml send the new name. Names read
                // by LoadFromXml bypass this setter and are not marked.
                this.dirtyMask0 |= FLD_MASK0_TNSYNTHETICPOLICYNAME;
                this.tnSyntheticPolicyName = value;
            }
        }

        public ushort Uid {
            get { return this.uid; }
        }

        /// <summary>
        /// Leaves every field null and uid at 0 until LoadFromXml or the setter fills them.
        /// </summary>
        public SyntheticRsPolicy() {
        }

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent, then adds itself to pMo. A
        /// null pMo cannot get past the AddManagedObject call.
        /// </summary>
        public SyntheticRsPolicy(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask instead of OR-ing it in, so all five tracked bits are set whatever was
        /// flagged before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the child list without the parent link that the pMo constructor sets up.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes the element under its class name, syntheticRsPolicy.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "syntheticRsPolicy", option);
        }

        /// <summary>
        /// Three modes follow from the tests. All writes every attribute. Dirty writes dn, rn,
        /// status, the extra attributes and tnSyntheticPolicyName, each only where its dirtyMask0
        /// bit is set. Any other option writes those five groups unconditionally and skips the
        /// read-only fields. Children receive the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that IsDirty reports as clean produces no element at all,
            // so its children are not written either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // '/' outside square brackets. For example, dn uni/tn-a/rsPolicy gives rsPolicy.
            // uni/x-[a/b]/rsPolicy also gives rsPolicy, because the balancing group d counts the
            // open bracket, and the conditional rejects the slash inside [a/b]. A dn with no such
            // slash is written unchanged.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U << 1) != 0))
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) || string.IsNullOrEmpty(this.dn) ? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U << 2) != 0))
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tContextDn", this.tContextDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tRn", this.tRn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            // As the one writable field, tnSyntheticPolicyName follows the dn, rn and status rule
            // rather than the All-only rule.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TNSYNTHETICPOLICYNAME) != 0)
                w.WriteAttributeString("tnSyntheticPolicyName", this.tnSyntheticPolicyName);
            // When uid failed to parse on load, its raw text sits in xtraProperty under "Uid".
            // Skipping it here lets the loop below write it, so the uid attribute is not emitted
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)this.uid));
            // All extra attributes share bit 3 and are written as one group, with their names
            // passed back through Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U << 3) != 0))
                foreach (string name in this.xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(name), this.xtraProperty[name]);
            // Children come after every attribute because an XmlWriter cannot add attributes once
            // child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Only fields and xtraProperty are assigned here, so loading sets no bit in dirtyMask0.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement reports false.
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn here only works if the dn attribute came earlier
                            // in the element. Otherwise the empty value is kept, and WriteXml
                            // derives rn when writing.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tnSyntheticPolicyName":
                            // Assigned straight to the field, so loaded names skip the setter's
                            // pattern check and dirty bit.
                            this.tnSyntheticPolicyName = r.Value;
                            break;
                        case "uid":
                            // Text such as 70000 or abc makes ToUInt16 throw, which sends this
                            // attribute to the catch below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Add throws when the key is already stored, for example when two unknown
                        // attribute names map to the same key. The catch then overwrites the
                        // entry, so the later value wins.
                        default:
                            // Unknown attributes are kept so they can be written back.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a conversion fails.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // If the XML element is empty, there are no child nodes to read. Return immediately.
            if (isEmptyElement)
                return;

            // A child loaded by this same pattern returns while positioned on its own end tag, so
            // the next EndElement met here closes this element. Text, whitespace and comment nodes
            // are passed over.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the child's type from the element name. The child is added
                // to the list before it loads, and it gets the same handle as this object.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text None; String.Format with no placeholders leaves it as is.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
