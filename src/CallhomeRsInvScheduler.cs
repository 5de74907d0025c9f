/*
 * Maps one XML element to a managed object and back, with tnTrigSchedPName as the only field
 * callers can set. LoadFromXml copies known attributes into fields, keeps unknown or unconvertible
 * ones in xtraProperty, and creates a child object through ClassFactory for each nested element.
 * WriteXml rebuilds the element, picking attributes by the write option and by bits in dirtyMask0.
 * The setter and MarkDirty set those bits, so an object that is loaded, edited and then written
 * with the Dirty option sends only what changed. The static meta fields describe each property and
 * the class as a whole.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every attribute except uid is stored as the raw string read from XML, so loading checks no
    /// field against the value lists in the meta entries below.
    /// </summary>
    public class CallhomeRsInvScheduler : ManagedObject {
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
        private string tnTrigSchedPName;
        /// <summary>
        /// The only converted attribute; it stays 0 when the element has no uid attribute or when
        /// its text cannot be converted.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit value 16 (1 shifted left by 4) flags tnTrigSchedPName as changed; WriteXml reads the
        /// lower bits 1, 2, 4 and 8 as flags for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TNTRIGSCHEDPNAME = (uint) 1U << (int)4;
        /// <summary>
        /// 31 is 1 + 2 + 4 + 8 + 16, the union of every bit WriteXml tests, which MarkDirty assigns
        /// in one step.
        /// </summary>
        private const uint FLD_MASK0 = 31U;
        /// <summary>
        /// Leaves every field null and uid 0 until LoadFromXml or the TnTrigSchedPName setter fills
        /// them.
        /// </summary>
        public CallhomeRsInvScheduler()
        {
        }

        /// <summary>
        /// The parent link is set first, so the object already knows its parent when the parent
        /// records it through AddManagedObject.
        /// </summary>
        public CallhomeRsInvScheduler(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than ORing into it, which sets all five bits. A later Dirty
        /// write then emits dn, rn, status, the extra attributes and tnTrigSchedPName, while
        /// read-only fields such as state still appear only with the All option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// forceResolve
        /// 
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }

        /// <summary>
        /// lcOwn
        /// 
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// modTs
        /// 
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// monPolDn
        /// 
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// rType
        /// 
        /// </summary>
        public string RType { get { return rType; } }

        /// <summary>
        /// state
        /// 
        /// </summary>
        public string State { get { return state; } }

        /// <summary>
        /// stateQual
        /// 
        /// </summary>
        public string StateQual { get { return stateQual; } }

        /// <summary>
        /// tCl
        /// 
        /// </summary>
        public string TCl { get { return tCl; } }

        /// <summary>
        /// tContextDn
        /// 
        /// </summary>
        public string TContextDn { get { return tContextDn; } }

        /// <summary>
        /// tDn
        /// 
        /// </summary>
        public string TDn { get { return tDn; } }

        /// <summary>
        /// tRn
        /// 
        /// </summary>
        public string TRn { get { return tRn; } }

        /// <summary>
        /// tType
        /// 
        /// </summary>
        public string TType { get { return tType; } }

        /// <summary>
        /// tnTrigSchedPName
        /// 
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnTrigSchedPName { 
            get { return tnTrigSchedPName; }
            set { 
                // ValidateProperty checks the value against the RegularExpression attribute above
                // and throws ValidationException on a mismatch. This happens before the mask or
                // field change, so a rejected value leaves the object as it was. For example,
                // "sched-01" passes, while "a b" or a 65-character name throws. Null and empty
                // strings pass, because RegularExpressionAttribute accepts them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="TnTrigSchedPName"});
                // ORing keeps bits set earlier, for example by MarkDirty; the bit is set even when
                // the new value equals the old one.
                dirtyMask0 |= FLD_MASK0_TNTRIGSCHEDPNAME; tnTrigSchedPName = value; 
            }
        }

        /// <summary>
        /// uid
        /// 
        /// </summary>
        public ushort Uid { get { return uid; } }

        /// <summary>
        /// add child object
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends mo to child without calling SetParentManagedObject, unlike the constructor
            // that takes a parent; WriteXml later writes it inside this element through
            // childWriteXml.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses callhomeRsInvScheduler as the element name, the same name given as the second
            // argument of Meta.
            WriteXml(w, "callhomeRsInvScheduler", option);
        }

        /// <summary>
        /// With All, every attribute is written. With Dirty, only those of dn, rn, status,
        /// tnTrigSchedPName and the extra attributes whose bit is set in dirtyMask0 are written.
        /// Any other option writes those five groups unconditionally and skips the read-only fields
        /// such as state and uid.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Returning before WriteStartElement means an unchanged object produces no element at
            // all in Dirty mode, rather than an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // With All, fields that were never loaded are still written, as attributes with an
            // empty value, because a null value string adds no text.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U)  != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, the regex removes everything up to the last slash
            // outside square brackets, using the balancing group d to track bracket depth. For dn
            // "uni/tn-a/rs-[uni/b/c]" the result is "rs-[uni/b/c]", and a dn with no such slash is
            // written unchanged.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            // Bit 4 gates status, which, like dn and rn, is not declared in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNTRIGSCHEDPNAME) != 0) w.WriteAttributeString("tnTrigSchedPName", tnTrigSchedPName);
            // With All, uid is skipped when xtraProperty holds a Uid key, as can happen when the
            // catch in LoadFromXml stores uid text that failed to convert. The extra-attribute
            // loop below then writes that raw text, so uid is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            // Bit 8 covers all extra attributes together, so in Dirty mode they are written as a
            // group or not at all; each key passes through Utils.FirstCharLower first.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0) foreach (string prop in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
            // Children go after every attribute and before the end tag, with the same option,
            // since attributes must precede any child content in the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then
        /// consumes nested elements through this element's end tag. On return the reader sits on
        /// that end tag, or on the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader has moved onto an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case  "childAction": 
                            childAction = r.Value;
                            break;
                        case  "dn": 
                            dn = r.Value;
                            break;
                        case  "forceResolve": 
                            forceResolve = r.Value;
                            break;
                        case  "lcOwn": 
                            lcOwn = r.Value;
                            break;
                        case  "modTs": 
                            modTs = r.Value;
                            break;
                        case  "monPolDn": 
                            monPolDn = r.Value;
                            break;
                        case  "rType": 
                            rType = r.Value;
                            break;
                        case  "rn": 
                            // The fallback for an empty rn uses dn only when the dn attribute came
                            // earlier in the element; if dn has not been read yet, rn keeps the
                            // empty value.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case  "state": 
                            state = r.Value;
                            break;
                        case  "stateQual": 
                            stateQual = r.Value;
                            break;
                        case  "status": 
                            status = r.Value;
                            break;
                        case  "tCl": 
                            tCl = r.Value;
                            break;
                        case  "tContextDn": 
                            tContextDn = r.Value;
                            break;
                        case  "tDn": 
                            tDn = r.Value;
                            break;
                        case  "tRn": 
                            tRn = r.Value;
                            break;
                        case  "tType": 
                            tType = r.Value;
                            break;
                        case  "tnTrigSchedPName": 
                            tnTrigSchedPName = r.Value;
                            break;
                        case  "uid": 
                            // XmlConvert.ToUInt16 throws on text that is not a number or lies
                            // outside 0 to 65535, such as "70000" or "abc"; the catch below then
                            // keeps the raw text and leaves uid unchanged.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // raised and are written back out later.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when a conversion or the Add call throws; assigning through the
                    // indexer still records the attribute in xtraProperty with its raw value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (empty) return;

            // Stops at the first end tag at this level. This relies on each child's LoadFromXml
            // consuming through its own end tag, as this one does; otherwise a child's end tag
            // would end the loop early. Text, whitespace and comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child joins child before it loads, so it stays in the list even if its
                // LoadFromXml throws partway.
                AciBase _value = ClassFactory.CreateObject(r.Name);
                child.Add(_value);
                _value.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a fixed relative name matching the rn in Meta, so every instance of this class
        /// gets the same rn under its parent.
        /// </summary>
        public override string MakeRn()
        {
            return "rsInvScheduler";
        }
        /// <summary>
        /// string.Format with no placeholders returns the literal text "None" unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each property meta gives the property name, its XML attribute, its type and its access
        /// kind; only Status and TnTrigSchedPName are marked ReadWrite, and TnTrigSchedPName is the
        /// one with a setter in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, month, day, a T, hours, minutes and seconds, then
        /// an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The status pattern allows up to three comma-separated words from created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "trigSchedP", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Carries the same character class and 64-character limit as the RegularExpression
        /// attribute on TnTrigSchedPName, without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnTrigSchedPNameMeta = new AciPropertyMeta("TnTrigSchedPName", "tnTrigSchedPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the element name and the rn "rsInvScheduler" to all seventeen
        /// property metas, including Dn, Rn and Status, which this class does not declare as
        /// fields; it also names FaultCounts, FaultInst and HealthInst and the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeRsInvScheduler", "callhomeRsInvScheduler", "rsInvScheduler", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnTrigSchedPNameMeta, UidMeta });
    }
}
