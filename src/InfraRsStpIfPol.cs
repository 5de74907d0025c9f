/*
 * Models one ManagedObject subclass that is read from and written to XML. A static table of
 * AciPropertyMeta entries and an AciMoMeta describe its attributes, and private fields hold the
 * values. Almost every property is a read-only getter over a field that only LoadFromXml fills.
 * TnStpIfPolName is the one settable value: its setter validates the text and raises a bit in the
 * inherited dirtyMask0. WriteXml writes every attribute under All, but under Dirty it writes only
 * attributes whose mask bits are set, then the child objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class InfraRsStpIfPol : ManagedObject {
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Status pattern allows up to three of created, modified or deleted, comma-separated,
        /// such as "created,modified"; every part is optional, so the empty string fits too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "stpIfPol", "unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TnStpIfPolNameMeta = new AciPropertyMeta("TnStpIfPolName", "tnStpIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsStpIfPol", "infraRsStpIfPol", "rsstpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnStpIfPolNameMeta, UidMeta});

        public InfraRsStpIfPol() {
        }

        /// <summary>
        /// Records pMo as the parent and then adds this object to pMo's collection, so both links
        /// exist before any field is set; pMo is dereferenced here, so it cannot be null.
        /// </summary>
        public InfraRsStpIfPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Raises all five bits of FLD_MASK0, so a later Dirty write emits dn, rn, status,
        /// tnStpIfPolName and the extra properties, but still none of the read-only attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] {"access-connectivity-l1", "admin"};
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
        private string tnStpIfPolName;
        private ushort uid;
        /// <summary>
        /// Bit for tnStpIfPolName in dirtyMask0; WriteXml tests the other bits as literals: 0x1 for
        /// dn, 0x2 for rn, 0x4 for status and 0x8 for the extra properties, which together with
        /// 0x10 make 0x1f.
        /// </summary>
        private const uint FLD_MASK0_TNSTPIFPOLNAME = 0x10U;
        private const uint FLD_MASK0 = 0x1fU;

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Like every getter here except TnStpIfPolName, this has no setter; the field changes only
        /// when LoadFromXml reads the matching attribute and is null before that.
        /// </summary>
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string RType {
            get {
                return rType;
            }
        }

        public string State {
            get {
                return state;
            }
        }

        public string StateQual {
            get {
                return stateQual;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TContextDn {
            get {
                return tContextDn;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        public string TRn {
            get {
                return tRn;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        /// <summary>
        /// Validator.ValidateProperty in the setter reads this attribute; the anchored pattern
        /// allows 0 to 64 letters, digits, hyphens, dots, colons and underscores, so "a:b_1" passes
        /// and "a b" fails on the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnStpIfPolName {
            get {
                return tnStpIfPolName;
            }
            set {
                // Throws ValidationException before the mask or field is touched, so a rejected
                // value leaves both unchanged; RegularExpressionAttribute treats null and the
                // empty string as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnStpIfPolName"});
                // Only this property's bit is raised; the dn, rn, status and extra-property bits
                // keep whatever they held, so this call alone does not add those attributes to a
                // Dirty write.
                dirtyMask0 |= FLD_MASK0_TNSTPIFPOLNAME;
                
                tnStpIfPolName = value;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsStpIfPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that IsDirty does not report as changed writes nothing, not
            // even its element, so its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes guarded by option == All appear only in a full write; those guarded by
            // option != Dirty also appear under any other non-Dirty option.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) {
                // When rn is empty and dn is set, the pattern scans dn from its start while a
                // balancing group counts open brackets, and may stop only on a slash at depth
                // zero; backtracking settles on the last such slash, and everything up to it is
                // deleted. For dn "uni/a/rsstpIfPol" this yields "rsstpIfPol".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)  ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Under Dirty this needs bit 0x10, raised only by the setter or MarkDirty; loading the
            // value from XML does not raise it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNSTPIFPOLNAME) != 0) {
                w.WriteAttributeString("tnStpIfPolName", tnStpIfPolName);
            }
            // A uid that failed to parse sits in xtraProperty under "Uid" and is written by the
            // loop below, so skipping the typed field keeps a second uid attribute off the
            // element.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) {
                foreach (string i in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(i), xtraProperty[i]);
                }
            }
            // Children are written after every attribute and before the end tag; an attribute
            // written once a child element has started would land on that child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element; reads its attributes, then any child
        /// elements, and stops on the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Taken before MoveToNextAttribute, because once the reader sits on an attribute node
            // IsEmptyElement reads false.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Attributes arrive in document order, so an empty rn is derived from
                            // dn only if the dn attribute came earlier; if rn comes first, dn is
                            // still unset and rn keeps the empty value.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnStpIfPolName":
                            tnStpIfPolName = r.Value;
                            break;
                        case "uid":
                            // Text that is not a whole number, such as "12a", also makes
                            // XmlConvert.ToUInt16 throw, which sends the attribute to the catch
                            // below.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // XML forbids repeating an attribute name on one element, so Add meets an
                        // existing key only if xtraProperty held it before this load; if Add
                        // throws then, the catch overwrites the entry.
                        default:
                            // The attribute name is stored with its first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If a value fails to parse, for example a uid outside 0 to 65535, it is
                    // stored as an extra property and the typed field keeps its old value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so returning here leaves the reader on
            // its last attribute and the caller's next Read moves past it.
            if (isempty)
            {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the child's class; the child is added to the list
                // before it loads, so it stays listed even if its own load throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            return string.Format("None");
        }
    }
}
