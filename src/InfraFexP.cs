/*
 * Models one object of a tree that round-trips through XML. LoadFromXml copies an element's
 * attributes into the private fields and builds child objects through ClassFactory. WriteXml
 * writes them back as an element, either in full or, under WriteXmlOption.Dirty, only the
 * attributes whose bits are set in the inherited dirtyMask0. The Descr, Name, OwnerKey and
 * OwnerTag setters validate their value and set one bit each, while childAction, lcOwn, modTs,
 * monPolDn and uid change only through LoadFromXml. MakeRn and MakePDn give "fexprof-{name}" under
 * "uni/infra".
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
    public class InfraFexP : ManagedObject
    {
        public InfraFexP() : base()
        {
        }
        /// <summary>
        /// Links both ways: it records parentMo as the parent and registers this object with it. A
        /// null parentMo therefore fails with a NullReferenceException.
        /// </summary>
        public InfraFexP(ManagedObject parentMo) : base()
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
        private ushort uid;
        /// <summary>
        /// Bit layout of dirtyMask0: the four constants below mark the writable properties, and
        /// WriteXml tests the low bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra
        /// attributes. 0xff covers all eight bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xffu;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_DESCR = 0x10u;
        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so a following Dirty write emits descr,
        /// dn, name, ownerKey, ownerTag, rn, status and every xtraProperty entry.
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
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                // Validation runs before the bit and the field change. A value that breaks the
                // pattern makes ValidateProperty throw ValidationException, which leaves both the
                // mask and the old value as they were.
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
        /// Feeds MakeRn. Only letters, digits, '-', '.', ':' and '_' are allowed, so "fex-101"
        /// passes and "fex 101" is rejected.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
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

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraFexP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Two rules pick the attributes. The read-only ones (childAction, lcOwn, modTs,
            // monPolDn, uid) appear only under All. The rest appear under any option except Dirty,
            // and under Dirty only when their bit is set.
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
                // When rn is empty but dn is set, rn is derived from dn by dropping everything up
                // to the last '/' that lies outside square brackets, with group d counting bracket
                // depth. "uni/infra/fexprof-f1" gives "fexprof-f1". "a/b-[x/y]" gives "b-[x/y]",
                // because the slash inside the brackets leaves d unbalanced.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty holds "Uid", which LoadFromXml leaves behind for a uid it
            // could not parse. The extra-attribute loop below then writes that raw text, so uid is
            // not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0))
            {
                foreach (string i in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(i), this.xtraProperty[i]);
                }
            }
            // XmlWriter accepts no attribute once content has started, so children are written
            // only after every attribute. The element is then closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element node, since IsEmptyElement reports
            // only there. True means a self-closing element, which returns after its attributes
            // with no children to read.
            bool isNotEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                            // Attribute order matters here. An empty rn is derived from dn only if
                            // the dn attribute came earlier; otherwise the empty value is stored
                            // as given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Throws on text that is not a whole number from 0 to 65535, such as
                            // "70000" or "abc". The catch then keeps the raw text as
                            // xtraProperty["Uid"], and uid is left unchanged.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored with their first letter in upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when parsing fails, or when Add finds the key already present, as
                    // happens when "foo" and "Foo" both map to "Foo". The indexer overwrites, so
                    // the later value wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isNotEmpty)
            {
                return;
            }
            // Text, whitespace and comment nodes are skipped. Each child element is created by
            // name, added to child, and handed the reader. For a child that loads the way this
            // method does, its own call consumes its end tag, so the first EndElement seen here is
            // this element's.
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
        /// A null name formats as empty and gives "fexprof-". The name "f1" gives "fexprof-f1", the
        /// same shape as Meta's pattern.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("fexprof-{0}", this.name);
        }

        public string MakePDn()
        {
            return string.Format("uni/infra");
        }
        /// <summary>
        /// The patterns in these metas repeat the setters' RegularExpression attributes without
        /// anchors. Descr, OwnerKey, OwnerTag and Status are ReadWrite, Name is Naming, and the
        /// rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-joined values from created, modified and deleted, such as
        /// "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "fexprof-{name}" matches MakeRn, the privilege list equals
        /// AccessPrivilege, and the property array holds all eleven metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraFexP", "infraFexP", "fexprof-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "InfraFexBndlGrp", "InfraHPortS", "InfraRtFexp" }, new string[] { "access-connectivity-l1", "access-equipment", "admin" }, new AciPropertyMeta[] { InfraFexP.DescrMeta, InfraFexP.DnMeta, InfraFexP.LcOwnMeta, InfraFexP.ModTsMeta, InfraFexP.MonPolDnMeta, InfraFexP.NameMeta, InfraFexP.OwnerKeyMeta, InfraFexP.OwnerTagMeta, InfraFexP.RnMeta, InfraFexP.StatusMeta, InfraFexP.UidMeta });
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "access-equipment", "admin" };
    }

}
