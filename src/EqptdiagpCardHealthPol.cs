using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
namespace Calranex.Aci
{
    public class EqptdiagpCardHealthPol :  ManagedObject {

        public EqptdiagpCardHealthPol() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded here, and this object joins the parent's
        /// children.
        /// </summary>
        public EqptdiagpCardHealthPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Flags every field, including dn, rn, status and extras, so a Dirty write emits the
            // full object.
            dirtyMask0 = EqptdiagpCardHealthPol.FLD_MASK0;
        }

        ///<summary>
        /// admin state
        /// </summary>
        [RegularExpression("^(defaultValue|start|stop|suspend)$")]
        public string AdminSt {
            get {
                return adminSt;
            }

            set {
                // Validation runs before the dirty bit and the field are touched. A rejected value
                // throws and leaves the object unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){ MemberName = "AdminSt"});
                dirtyMask0 |= EqptdiagpCardHealthPol.FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        ///<summary>
        /// The description for Monitoring and Troubleshooting tests to be run, for each line card installed on the device
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){ MemberName = "Descr"});
                dirtyMask0 |= EqptdiagpCardHealthPol.FLD_MASK0_DESCR;
                descr = value;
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

        ///<summary>
        /// Name of the item
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }

            set {
                // Up to 64 characters from letters, digits and "-.:_". A name that passes can
                // still be rejected by the controller for other reasons.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){ MemberName = "Name"});
                dirtyMask0 |= EqptdiagpCardHealthPol.FLD_MASK0_NAME;
                name = value;
            }
        }

        ///<summary>
        /// key for enabling clients to own their data for entity correlation.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){ MemberName = "OwnerKey"});
                dirtyMask0 |= EqptdiagpCardHealthPol.FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        ///<summary>
        /// tag for enabling clients to add their own data. For example to indicate who created this object.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){ MemberName = "OwnerTag"});
                dirtyMask0 |= EqptdiagpCardHealthPol.FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        ///<summary>
        /// diagnostics to be executed. If unspecified, all diagnostics will be executed.
        /// </summary>
        [RegularExpression("^((memory|cpu|forwarding|port),){0,3}(memory|cpu|forwarding|port){0,1}$")]
        public string Tests {
            get {
                return tests;
            }

            set {
                // Accepts up to four comma-separated names, for example "memory,cpu". The empty
                // string also matches, and per the summary that runs all diagnostics. Duplicates
                // such as "cpu,cpu" pass the pattern.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){ MemberName = "Tests"});
                dirtyMask0 |= EqptdiagpCardHealthPol.FLD_MASK0_TESTS;
                tests = value;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Appends without checking for duplicates or the child's type.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptdiagpCardHealthPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an unchanged object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & EqptdiagpCardHealthPol.FLD_MASK0_ADMINST) != 0) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            // Read-only attributes such as childAction, lcOwn, modTs and uid are written only with
            // the All option, never in a dirty-only write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & EqptdiagpCardHealthPol.FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            // The low bits 1u, 2u, 4u and 8u are never set by setters in this class. They track
            // dn, rn, status and extra properties, and are set elsewhere or through MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & EqptdiagpCardHealthPol.FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & EqptdiagpCardHealthPol.FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & EqptdiagpCardHealthPol.FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // When rn is empty but dn is known, the last dn segment is written instead. For
                // example, dn "uni/infra/cardhlth-x" gives rn "cardhlth-x". A dn with no slash is
                // written whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & EqptdiagpCardHealthPol.FLD_MASK0_TESTS) != 0) {
                w.WriteAttributeString("tests", tests);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra attributes captured while loading are written back with their first letter
            // lowered, reversing the raising done in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                foreach (string xtraprop in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraprop), xtraProperty[xtraprop]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        static Dictionary<string, int> propertyIndex;

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read the flag before walking attributes, because MoveToNextAttribute moves the
            // reader off the element node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "adminSt":
                        // Fields are assigned directly, skipping validation and dirty tracking, so
                        // a freshly loaded object is not dirty.
                        adminSt=r.Value;
                        break;
                    case "childAction":
                        childAction =r.Value;
                        break;
                    case "descr":
                        descr=r.Value;
                        break;
                    case "dn":
                        dn=r.Value;
                        break;
                    case "lcOwn":
                        lcOwn =r.Value;
                        break;
                    case "modTs":
                        modTs =r.Value;
                        break;
                    case "name":
                        name=r.Value;
                        break;
                    case "ownerKey":
                        ownerKey=r.Value;
                        break;
                    case "ownerTag":
                        ownerTag=r.Value;
                        break;
                    case "rn":
                        // Same fallback as on write: an empty rn attribute is filled from the last
                        // segment of dn. This works only if dn was read earlier on the element,
                        // because attributes are handled in document order.
                        rn=String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    case "status":
                        status=r.Value;
                        break;
                    case "tests":
                        tests=r.Value;
                        break;
                    case "uid":
                        // A value outside 0 to 65535, or one that is not numeric, throws here. The
                        // catch below then keeps the raw text as an extra property and leaves uid
                        // unchanged.
                        uid=XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under a capitalized name so they survive a
                        // round trip.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                } // switch (r.Name)
                } // try
                catch {
                        // Runs only when a known attribute fails to parse. Its raw value is
                        // preserved rather than lost.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmptyElement)
                return;
            // Each child element is created by its tag name and loads itself recursively. The
            // first end tag reached is this element's own, because children consume their own
            // subtrees.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                {
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
                }
            } // Read()
        }

        public string MakePDn() {
            // The parent is fixed, so every instance of this class lives under "uni/infra"
            // whatever its name.
            return String.Format("uni/infra");
        }

        ///<summary>
        /// Used to explicitly specify the access privilege mask. This property is non-configurable
        /// </summary>
        public static string[] AccessPrivilege = new String[]{"access-connectivity-l1","admin"};

        ///<summary>
        /// The administrative state of this policy. For more information, see Managed Object Administrative State.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt","adminSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[]{ "defaultValue","start","stop","suspend"},new string[]{ "0-4294967295" });

        ///<summary>
        /// Information about the processes to be followed to run diagnostics on the device
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{ "0-4294967295" });

        ///<summary>
        /// The distinguished name (DN) for the object. It is required.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{ "0-4294967295" });

        ///<summary>
        /// Represents the source of ownership for a managed object that is currently applied on the devices.
        /// Type [local/policy/implicit/replica/resolveOnBehalf].
        /// Local: Managed object is owned by the user.
        /// Policy: Managed object is owned by a policy on the APIC
        /// Implicit: Managed object is owned by a policy on the leaf
        /// Replica: Managed object is a copy of selected managed objects owned by an implicit policy
        /// ResolveOnBehalf: Managed object is owned by a permissible provider.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{ "0-4294967295" });

        ///<summary>
        /// The modification timestamp of the resource
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{ "defaultValue","never"},new string[]{ "0-4294967295" });

        ///<summary>
        /// Name of this policy
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,64}",new string[]{},new string[]{ "0-4294967295" });

        ///<summary>
        /// key for enabling clients to own their data for entity correlation.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey","ownerKey",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{ "0-4294967295" });

        ///<summary>
        /// tag for enabling clients to add their own data. For example to indicate who created this object.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag","ownerTag",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[]{},new string[]{ "0-4294967295" });

        ///<summary>
        /// The Relative Name for this object identifies the local name for the managed object.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{ "0-4294967295" });

        ///<summary>
        /// The change status of the object: created, modified or deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{ "0-4294967295" });

        ///<summary>
        /// Types of diagnostics to be executed
        /// </summary>
        public static readonly AciPropertyMeta TestsMeta = new AciPropertyMeta("Tests","tests",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((memory|cpu|forwarding|port),){0,3}(memory|cpu|forwarding|port){0,1}",new string[]{},new string[]{ "0-4294967295" });

        ///<summary>
        /// A unique identifier for this policy
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{ "0-4294967295" });

        const uint FLD_MASK0_ADMINST = 0x10u;
        const uint FLD_MASK0_DESCR = 0x20u;
        const uint FLD_MASK0_NAME = 0x40u;
        const uint FLD_MASK0_OWNERKEY = 0x80u;
        const uint FLD_MASK0_OWNERTAG = 0x100u;
        const uint FLD_MASK0_TESTS = 0x200u;
        /// <summary>
        /// Union of every dirty bit: 0x3ff covers bits 0 through 9, meaning the base-class bits 1u,
        /// 2u, 4u, 8u plus the six field bits above. A new editable field needs a bit inside this
        /// mask, or MarkDirty will not flag it.
        /// </summary>
        const uint FLD_MASK0 = 0x3ffu;

        /// <summary>
        /// "cardhlth" is the relative-name prefix for this class. The property list must stay in
        /// step with the attributes handled in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpCardHealthPol", "eqptdiagpCardHealthPol", "cardhlth", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate"}, new String[]{"access-connectivity-l1","admin"}, new AciPropertyMeta[]{AdminStMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,TestsMeta,UidMeta });

        string adminSt;
        string childAction;
        string descr;
        string lcOwn;
        string modTs;
        string name;
        string ownerKey;
        string ownerTag;
        string tests;
        ushort uid;

    }
}
