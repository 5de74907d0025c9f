/*
 * Holds one managed object serialized as the "infraFuncP" element. LoadFromXml reads the element's
 * attributes into private fields, parks unknown or unparsable ones in xtraProperty, and builds
 * each child element through ClassFactory. WriteXml emits everything under All, or under Dirty
 * only the attributes whose dirtyMask0 bits are set. The four validated setters each set one bit
 * before storing, and MarkDirty sets them all. Meta gives the fixed rn "funcprof" under parent
 * path "uni/infra", so Name, though writable, is not part of the rn.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class InfraFuncP : ManagedObject
    {
        public InfraFuncP() : base()
        {
        }
        /// <summary>
        /// Sets the parent link and adds this object to parentMo's children in one step. Passing
        /// null throws a NullReferenceException.
        /// </summary>
        public InfraFuncP(ManagedObject parentMo) : base()
        {
            SetParentManagedObject(parentMo);
            parentMo.AddManagedObject(this);
        }

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// A ushort, so only 0 to 65535 can be loaded here; other values end up in xtraProperty.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each setter ORs in its own bit from 0x10 to 0x80. The lower bits 0x1 to 0x8 are tested
        /// in WriteXml for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0 = 0xffu;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_DESCR = 0x10u;
        /// <summary>
        /// After this call, a Dirty write behaves like a write of every writable attribute,
        /// including dn, rn and status.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Allows 0 to 128 characters of space, letters, digits and the listed punctuation. "port
        /// group A" passes, while quotes, '&lt;', '&gt;' or '=' fail.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// Any length from 0 to 64 characters of letters, digits, '-', '.', ':' or '_' is accepted.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Throws ValidationException before touching the mask or the field, so a rejected
                // name changes nothing.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Only appends to the inherited child list; no parent link is set, unlike the parentMo
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraFuncP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty returns before opening an element, so neither it nor
            // anything beneath it is written.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes need option All. Writable ones are emitted under every option
            // except Dirty, and under Dirty only when their bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0))
            {
                // Rebuilds a missing rn from dn by cutting at the last '/' outside square
                // brackets. For "uni/infra/funcprof" the result is "funcprof".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // A "Uid" key in xtraProperty means the loaded uid was unparsable. Skipping here lets
            // the loop below write that text as the only uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0))
            {
                // Keys pass through Utils.FirstCharLower before being written as attribute names.
                foreach (string i in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(i), this.xtraProperty[i]);
                }
            }
            // Children follow the attributes, since XmlWriter rejects attributes after content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken from the element node before the attribute loop moves off it. True means a
            // self-closing tag, so the method returns after the attributes.
            bool isNotEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are processed in document order. Any exception in one case is caught per
            // attribute, so the remaining attributes still load.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // The derivation sees dn only if the dn attribute preceded rn;
                            // otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on values such as "-1" or "65536", which
                            // sends the raw text to the catch below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws if the key already exists, so a repeated key falls
                            // through to the catch below.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores by indexer, overwriting any earlier value under the same key. Failed
                    // known attributes land here too, for example "Uid".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isNotEmpty)
            {
                return;
            }
            // Ends at the first end tag at this level. Each child element is built by ClassFactory
            // from its name and added to child before it loads its own attributes and content from
            // the same reader.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Constant parent path; with Meta's rn the full path is "uni/infra/funcprof".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/infra");
        }
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is ReadWrite and may be empty, matching the 0-to-64 pattern on the property.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "funcprof" has no placeholder, and the privilege list matches
        /// AccessPrivilege. The property array lists all eleven metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraFuncP", "infraFuncP", "funcprof", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "InfraAccBndlGrp", "InfraAccCardPGrp", "InfraAccNodePGrp", "InfraAccPortGrp", "MgmtGrp" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { InfraFuncP.DescrMeta, InfraFuncP.DnMeta, InfraFuncP.LcOwnMeta, InfraFuncP.ModTsMeta, InfraFuncP.MonPolDnMeta, InfraFuncP.NameMeta, InfraFuncP.OwnerKeyMeta, InfraFuncP.OwnerTagMeta, InfraFuncP.RnMeta, InfraFuncP.StatusMeta, InfraFuncP.UidMeta });
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
    }

}
