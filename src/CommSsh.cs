/*
 * Models the managed object with rn "ssh", adding four writable properties, adminSt, descr, name
 * and port, to read-only ones such as lcOwn, modTs, proto and uid. Each setter checks its value
 * against the RegularExpression attribute on the property, then sets that property's bit in
 * dirtyMask0 and stores the value, so a later WriteXml with Dirty can emit just the changed
 * attributes. LoadFromXml instead fills every field straight from the XML attributes, without
 * validation or dirty bits. It then builds child objects through ClassFactory and loads them in
 * turn. Static meta fields describe each property and the class, with "aaa" and "admin" as its
 * privileges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class CommSsh : ManagedObject {

        public CommSsh() {
        }

        /// <summary>
        /// The parent link is set before the object registers itself with pMo; pMo cannot be null,
        /// because AddManagedObject is called on it.
        /// </summary>
        public CommSsh(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns every defined bit, 0 through 7, giving 255, so Dirty output then includes dn,
        /// rn, status, the extra properties and all four writable properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only "defaultValue", "disabled" or "enabled" pass, matched whole and case-sensitively.
        /// </summary>
        [RegularExpression(@"^(defaultValue|disabled|enabled)$")]
        public string AdminSt {
            get {
                return adminSt;
            }
            set {
                // ValidateProperty throws a ValidationException when the value breaks the pattern,
                // before the mask or field changes, so a rejected value leaves the object as it
                // was. RegularExpressionAttribute accepts null and the empty string, so both pass.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "AdminSt" });
                // A set marks the property dirty even when the new value equals the old one.
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }

         protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Up to 128 characters from the listed set of space, some punctuation, letters and digits;
        /// characters such as quotes, '&lt;', '&gt;', '=' and square brackets fail validation.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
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

        /// <summary>
        /// At most 64 characters, drawn only from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Accepts a decimal port from 0 to 65535 without leading zeros, or "defaultValue". "65535"
        /// passes through 6553[0-5], while "65536" and "080" fail.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string Port {
            get {
                return port;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Port" });
                dirtyMask0 |= FLD_MASK0_PORT;
                port = value;
            }
        }

        public string Proto {
            get {
                return proto;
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
            WriteXml(w, "commSsh", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object for which IsDirty is false writes no element at all.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // adminSt, descr, name and port follow the same rule as dn, rn and status. They are
            // written for any option except Dirty, and under Dirty only when their own bit (16,
            // 32, 64, 128) is set. childAction, lcOwn, modTs, proto and uid are written only with
            // All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) != 0) {
                w.WriteAttributeString("port", port);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("proto", proto);
            }
            // An empty rn falls back to the part of dn after its last slash outside square
            // brackets, so "a/b/ssh" gives "ssh" and "a/x-[p/q]" gives "x-[p/q]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            // Skipped when xtraProperty already has a "Uid" key, so that entry, written by the
            // loop below, is the only uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra properties share bit 8 and are written all together, each key passed through
            // Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written with the same option after all attributes, since XmlWriter
            // rejects attributes once child content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, because IsEmptyElement turns false once the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Fields are filled directly rather than through the setters, so loaded values are not
            // validated and set no dirty bits.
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
                        // port is kept as plain text here, including values the Port setter would
                        // reject.
                        case "port":
                            port = r.Value;
                            break;
                        case "proto":
                            proto = r.Value;
                            break;
                        // The fallback to dn works only when dn came earlier among the attributes
                        // or already held a value.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // A uid that is not a number in the ushort range makes ToUInt16 throw. The
                        // catch then keeps its text in xtraProperty and leaves uid unchanged.
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        // Any attribute not listed above becomes an extra property; if Add throws,
                        // the catch below stores the value by overwriting.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read.
            if (isEmpty) return;

            // The loop skips text, comments and whitespace and creates a child for each element by
            // its name. It returns at the first end tag, which is this element's own only if every
            // child's LoadFromXml consumes its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always "ssh", the same rn recorded in Meta.
        /// </summary>
        public override string MakeRn() {
            return ("ssh");
        }

        /// <summary>
        /// No placeholders and no arguments, so the result is always "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None", new object[] {  });
        }

        ///<summary>
        ///Indicates access privillege of managed objects(configuration/operation pair) in system
        ///</summary>
        public static string[] AccessPrivilege = {"aaa", "admin"};


        private string childAction;
    
        /// <summary>
        /// AdminStMeta and ProtoMeta list the allowed words, and PortMeta narrows the range to
        /// "0-65535". DescrMeta and NameMeta repeat the setter patterns without the ^ and $
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295"});
    
        private string adminSt;
    
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"});
    
        private string descr;
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});
    
        private string lcOwn;
    
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
    
        private string modTs;
    
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"});
    
        private string name;
    
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-65535"});
    
        private string port;
    
        /// <summary>
        /// Proto is read-only, with listed values all, defaultValue, none, tcp and udp; it has no
        /// setter and no dirty bit.
        /// </summary>
        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "none", "tcp", "udp" }, new string[] { "0-4294967295"});
    
        private string proto;
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
    
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
    
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
    
        private ushort uid;
        
        /// <summary>
        /// Bits 0 to 3 belong to dn, rn, status and the extra properties, and bits 4 to 7 to the
        /// four writable properties, giving 255. The constants it combines are declared below,
        /// which const fields allow.
        /// </summary>
        private const uint FLD_MASK0 = 1 << 0 | 
            1 << 1 | 
            1 << 2 | 
            1 << 3 |
            FLD_MASK0_ADMINST |
            FLD_MASK0_DESCR |
            FLD_MASK0_NAME |
            FLD_MASK0_PORT;
        /// <summary>
        /// Each writable property has its own bit. A new writable property needs a free bit here,
        /// an entry in FLD_MASK0 and a matching test in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 1 << 4;
        private const uint FLD_MASK0_DESCR = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_PORT = 1 << 7;

        /// <summary>
        /// Meta lists eleven property entries; childAction has none, and the privileges match
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CommSsh", "commSsh", "ssh", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, PortMeta, ProtoMeta, RnMeta, StatusMeta, UidMeta });
    };
}
