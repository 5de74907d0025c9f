/*
 * Models one managed object with a name, a description, owner fields and several read-only status
 * attributes, and moves it to and from XML. Each setter checks its value against a pattern and
 * then sets a bit in the inherited dirty mask. WriteXml reads that mask to decide which attributes
 * to write when only changes are wanted. LoadFromXml fills the fields from an element's attributes
 * and keeps any it cannot place or parse in the extra-property map. It then builds a child object
 * through the class factory for each nested element. MakeRn builds the relative name from Name,
 * and MakePDn returns a fixed parent path.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;

    public class FvnsVxlanInstP : ManagedObject
    {
        /// <summary>
        /// The read-only attributes here (childAction, configIssues, lcOwn, modTs, monPolDn, uid)
        /// have no setter, so they change only when LoadFromXml reads XML.
        /// </summary>
        private string childAction;
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// Each writable attribute owns one bit of dirtyMask0. WriteXml tests 0x1, 0x2, 0x4 and 0x8
        /// directly for dn, rn, status and the extra properties, so FLD_MASK0 (0xff) covers all
        /// eight bits.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0 = 0xffu;
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Hides the base member with this class's privilege list, the same list passed to Meta.
        /// </summary>
        public new static string[] AccessPrivilege = { "access-connectivity-l1", "access-connectivity-l2", "admin" };

        public FvnsVxlanInstP()
        {
        }

        /// <summary>
        /// Sets the parent link first, then registers with the parent, so the parent's child list
        /// never holds this object without its parent link.
        /// </summary>
        public FvnsVxlanInstP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs every bit, so a following Dirty write emits descr, dn, name,
        /// ownerKey, ownerTag, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FvnsVxlanInstP.FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string ConfigIssues { get { return this.configIssues; } }
        /// <summary>
        /// ValidateProperty matches the value against the RegularExpression attribute and throws
        /// ValidationException on a mismatch. This happens before the dirty bit or the field is
        /// touched, so a rejected value leaves both unchanged. Null and empty strings pass, since
        /// RegularExpressionAttribute skips them.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { get { return this.descr; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" }); this.dirtyMask0 |= FvnsVxlanInstP.FLD_MASK0_DESCR; this.descr = value; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string MonPolDn { get { return this.monPolDn; } }
        /// <summary>
        /// Same validate-then-mark order as Descr. For example, "pool-1.a" passes, while "pool 1"
        /// throws because a space is not in the character class.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { get { return this.name; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" }); this.dirtyMask0 |= FvnsVxlanInstP.FLD_MASK0_NAME; this.name = value; } }
        /// <summary>
        /// Same pattern and order as Descr, allowing up to 128 characters.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { get { return this.ownerKey; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" }); this.dirtyMask0 |= FvnsVxlanInstP.FLD_MASK0_OWNERKEY; this.ownerKey = value; } }
        /// <summary>
        /// Same as OwnerKey but capped at 64 characters, so a 65-character tag throws and leaves
        /// ownerTag unchanged.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { get { return this.ownerTag; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" }); this.dirtyMask0 |= FvnsVxlanInstP.FLD_MASK0_OWNERTAG; this.ownerTag = value; } }
        public ushort Uid { get { return this.uid; } }
        /// <summary>
        /// Appends to the child list without setting a parent link and without checking for
        /// duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Accepts a comma-separated list of up to eleven listed tokens, for example
        /// "missing-encap,missing-epg", or an empty string.
        /// </summary>
        public readonly static AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only naming property. Its pattern is the unanchored form of the one on the
        /// Name setter.
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-joined values from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The rn template vxlanns-{name} matches the format used by MakeRn. The property array
        /// lists all twelve meta fields declared above.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("FvnsVxlanInstP", "fvnsVxlanInstP", "vxlanns-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "FvnsEncapBlk", "FvnsRtALDevToVxlanInstP", "FvnsRtDomDefNs", "FvnsRtDomDefNsLocal", "FvnsRtDomVxlanNsDef", "FvnsRtVlanNsDef", "FvnsRtVxlanNs", "FvnsRtVxlanNsDef", "HealthInst", "L2capProv" }, new string[] { "access-connectivity-l1", "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

        /// <summary>
        /// Delegates to the overload below with the element name fvnsVxlanInstP.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fvnsVxlanInstP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Read-only attributes are written only in All mode.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            // Writable attributes are written under every option except Dirty; in Dirty mode they
            // are written only when their bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
            {
                // When rn is empty, the regex strips everything up to the last slash outside
                // square brackets. It does this by counting [ and ], and the conditional rejects a
                // slash inside an open bracket. For example, dn "uni/infra/vxlanns-[a/b]" yields
                // "vxlanns-[a/b]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when uid failed to parse on load and its raw text went to xtraProperty, so
            // the loop below writes that value once and no uid attribute is written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // Keys were stored via FirstCharUpper in LoadFromXml and are written back through
                // FirstCharLower.
                foreach (string i in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(i), this.xtraProperty[i]);
                }
            }
            // Children come after every attribute because XmlWriter throws if an attribute is
            // written once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configIssues":
                            this.configIssues = r.Value;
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
                            // Uses dn as read so far, so rn is derived only if the dn attribute
                            // came before rn in the element.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A value outside 0 to 65535 (for example "70000") or a non-number
                            // throws here, and the catch below keeps the text under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Dictionary.Add throws when the same key appears twice; the catch
                            // then overwrites the entry, so the last value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer assignment adds or replaces without throwing, so a failed parse
                    // or a duplicate never aborts the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element like <fvnsVxlanInstP .../> has no end tag to consume, so reading further
            // would run into the parent's content.
            if (isEmpty) return;

            // This loop returns on the first EndElement, its own closing tag. Text, comments and
            // whitespace are skipped, and each element becomes a child.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added before it loads, and it loads with the same handle, reading
                // its own subtree from the current position.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With name "pool1" this returns "vxlanns-pool1". A null name gives "vxlanns-".
            return string.Format("vxlanns-{0}", this.name);
        }

        public string MakePDn()
        {
            // Always returns "uni/infra", whatever the object's name or fields hold.
            return String.Format("uni/infra");
        }
    }
}
