using System;
using System.Xml;
using Microsoft.CSharp;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// One resolved policy relation inside the container, named by policyType and policyRn, with
    /// RelnTcPolCons as its only allowed child.
    /// </summary>
    [Serializable]
    public class RelnTcPol : ManagedObject {
        /// <summary>
        /// Constructor for RelnTcPol
        /// </summary>
        public RelnTcPol() {
        }
        /// <summary>
        /// Constructor for RelnTcPol. Most clients will use ManagedObject.FindChild() to find a child class instance.
        /// </summary>
        /// <param name="pMo">
        /// The new instance will be automatically added as a child of pMo.
        /// </param>
        public RelnTcPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Mark all properties as dirty.
        /// The calling application should use this method to force this object (among others) to be included in an Update() call.
        /// </summary>
        public override void MarkDirty() {
            // The same four-bit mask as the container, although this class has more fields; only
            // bits 0 to 3 are set.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// The DN of the first resolver to get resolved. This can also be directly reference from within the association.
        /// </summary>
        public string FirstResolver {
            get {
                return firstResolver;
            }
        }
        /// <summary>
        /// The native vocabulary for this is uint32_t. This indicates the origin of the config object.
        /// Legacy as well as newer user config needs to be preserved when switch reboots. This remembers the origin and state where the config object came from.
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        /// <summary>
        /// The native vocabulary for this is NOTIMPLYET which is deliberate because even a user won't be given access to it. This represents the timestamp of when the config either changed. This is useful when defining different keychains for trying to understand when different roles were enacted.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// The target query RN.
        /// </summary>
        public string PolicyRn {
            get {
                return policyRn;
            }
        }
        /// <summary>
        /// The target query class ID.
        /// </summary>
        public uint PolicyType {
            get {
                return policyType;
            }
        }
        /// <summary>
        /// Resolution reference count (The number of objects bound to the policies below it). A safe deletion check only ensures no bound objects for the inheritance chain.
        /// </summary>
        public uint RefCount {
            get {
                return refCount;
            }
        }
        /// <summary>
        /// The meta of the relationship.
        /// </summary>
        public string RelMetaId {
            get {
                return relMetaId;
            }
        }
        /// <summary>
        /// The target
        /// </summary>
        public string TargetRn {
            get {
                return targetRn;
            }
        }
        /// <summary>
        /// Holds one of "defaultValue", "false", "no", "true" or "yes" as plain text, and is marked
        /// as added in a later version than the other fields.
        /// </summary>
        public string ValidateCons {
            get {
                return validateCons;
            }
        }
        /// <summary>
        /// Add a new child to this objects child class. The child ManagedObject class must be in the derived class's AllowedChildren collection.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "relnTcPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode is left out of the output entirely, together with its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("firstResolver", firstResolver);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("policyRn", policyRn);
            // Numeric fields are converted with XmlConvert so that the form round-trips with
            // XmlConvert.ToUInt32 in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("policyType", XmlConvert.ToString(policyType));
            if (option == WriteXmlOption.All) w.WriteAttributeString("refCount", XmlConvert.ToString(refCount));
            if (option == WriteXmlOption.All) w.WriteAttributeString("relMetaId", relMetaId);
            // An empty rn is replaced by the text after the last "/" in dn, e.g. dn
            // "x/tccont/tcpol-5-p" gives "tcpol-5-p".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("targetRn", targetRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("validateCons", validateCons);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be captured before MoveToNextAttribute, which changes what the reader is
            // positioned on.
            bool empty = r.IsEmptyElement;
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
                    case "firstResolver":
                        firstResolver = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "policyRn":
                        policyRn = r.Value;
                        break;
                    case "policyType":
                        // A negative, out-of-range or non-numeric value throws here, and the catch
                        // below stores the raw text in xtraProperty instead, leaving policyType
                        // unchanged.
                        policyType = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "refCount":
                        // Malformed counts take the same path as policyType and are saved as extra
                        // properties, not as refCount.
                        refCount = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "relMetaId":
                        relMetaId = r.Value;
                        break;
                    case "rn":
                        // Falls back to the last dn segment only if dn was seen earlier in this
                        // same attribute walk.
                        rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "targetRn":
                        targetRn = r.Value;
                        break;
                    case "validateCons":
                        validateCons = r.Value;
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Failed conversions are saved here by attribute name, so callers must check
                    // xtraProperty for values that did not parse.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing element: there are no children and no end tag to consume.
            if (empty) return;
            while (r.Read()) {
                // Returning at the first end element works because every child load consumes
                // through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child type comes from the element name through ClassFactory and is not
                // checked against the allowed children.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // The rn is built from the naming fields, e.g. policyType 5 and policyRn "p" give
            // "tcpol-5-p"; it matches the "tcpol-{policyType}-{policyRn}" pattern in Meta.
            return string.Format("tcpol-{0}-{1}", policyType.ToString(), policyRn);
        }
        public string MakePDn() {
            // The parent rn is the container's fixed "tccont".
            return string.Format("tccont");
        }
        private string childAction;
        private string firstResolver;
        private string lcOwn;
        private string modTs;
        private string policyRn;
        private uint policyType;
        private uint refCount;
        private string relMetaId;
        private string targetRn;
        private string validateCons;
        public static string[] AccessPrivilege = {
            "admin"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FirstResolverMeta = new AciPropertyMeta("FirstResolver", "firstResolver", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// As a naming property, policyRn is given a length of 1 to 512, while the rn it helps
        /// build is limited to 256.
        /// </summary>
        public static readonly AciPropertyMeta PolicyRnMeta = new AciPropertyMeta("PolicyRn", "policyRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PolicyTypeMeta = new AciPropertyMeta("PolicyType", "policyType", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RefCountMeta = new AciPropertyMeta("RefCount", "refCount", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RelMetaIdMeta = new AciPropertyMeta("RelMetaId", "relMetaId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TargetRnMeta = new AciPropertyMeta("TargetRn", "targetRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ValidateConsMeta = new AciPropertyMeta("ValidateCons", "validateCons", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnTcPol", "relnTcPol", "tcpol-{policyType}-{policyRn}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"RelnTcPolCons"}, new string[] {"admin"}, new AciPropertyMeta[]{DnMeta, FirstResolverMeta, LcOwnMeta, ModTsMeta, PolicyRnMeta, PolicyTypeMeta, RefCountMeta, RelMetaIdMeta, RnMeta, StatusMeta, TargetRnMeta, ValidateConsMeta});
        private const uint FLD_MASK0 = 0x0000000f;
    }
}
