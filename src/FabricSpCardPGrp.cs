/*
 * Models one named card policy group under a fixed parent path and converts it to and from XML
 * elements named fabricSpCardPGrp. The four writable properties validate through their setters and
 * flag a bit in dirtyMask0 when changed. WriteXml emits either every attribute or, in Dirty mode,
 * only those whose bits are set. LoadFromXml sets fields directly from attributes, parks unknown
 * or unparseable ones in xtraProperty for later echo, and recurses into child elements through
 * ClassFactory. MakeRn and MakePDn build the naming pieces, and the static metadata lists allowed
 * values and the eight privileges.
 */
using System;
namespace Calranex.Aci
{
    public class FabricSpCardPGrp : ManagedObject
    {
        public FabricSpCardPGrp() : base() { }
        /// <summary>
        /// Sets the parent on this object first, then registers this object with that parent.
        /// </summary>
        public FabricSpCardPGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Setting all eight bits makes a following Dirty write behave almost like a full write,
        /// covering dn, rn, status, the extra properties and the four writable fields; the other
        /// read-only attributes still stay out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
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
        /// Writable fields use bits 16, 32, 64 and 128; bits 1, 2, 4 and 8 are tested as literals
        /// in WriteXml for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16U;
        private const uint FLD_MASK0_NAME = 32U;
        private const uint FLD_MASK0_OWNERKEY = 64U;
        private const uint FLD_MASK0_OWNERTAG = 128U;
        private const uint FLD_MASK0 = 255U;
        protected internal string ChildAction { get {  return this.childAction; } }
        /// <summary>
        /// ValidationException is raised before any state changes, so a rejected description leaves
        /// the old value and its dirty bit as they were; null or empty skips the pattern check.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { get { return this.descr; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; } }
        public string LcOwn { get {  return this.lcOwn; } }
        public string ModTs { get {  return this.modTs; } }
        public string MonPolDn { get {  return this.monPolDn; } }
        /// <summary>
        /// For example "grp_1" passes, while "grp/1" throws because the slash is not allowed, and
        /// an empty name is not caught by this attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { get { return this.name; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; this.name = value; } }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { get { return this.ownerKey; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; this.ownerKey = value; } }
        /// <summary>
        /// Shorter limit than OwnerKey: up to 64 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { get { return this.ownerTag; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; this.ownerTag = value; } }
        public ushort Uid { get {  return this.uid; } }
        /// <summary>
        /// Only appends; no parent link is set on the child here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricSpCardPGrp", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object in Dirty mode produces no element at all, and its children are
            // not visited.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes without a public setter are written only when option is not Dirty.
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 marks dn as changed.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1U) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2U) != 0))
            {
                // Falls back to the part of dn after its last slash outside square brackets when
                // rn is empty. For example "uni/fabric/funcprof/spcardgrp-g1" becomes
                // "spcardgrp-g1", and a slash inside brackets never splits the value.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4U) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // A "Uid" entry exists only when the uid text could not be parsed on load; that text
            // is written by the loop below, so the numeric field is left out to avoid a second uid
            // attribute.
            if ((option != WriteXmlOption.Dirty) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8U) != 0))
            {
                // Bit 8 controls all extra attributes as one group; each key has its first letter
                // lowered before writing.
                foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); }
            }
            // Children go inside this element, so they are written before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element itself; on an attribute node
            // IsEmptyElement is false.
            bool mEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Assigning fields directly skips validation and leaves dirtyMask0 untouched.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "descr": this.descr = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "monPolDn": this.monPolDn = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "ownerKey": this.ownerKey = r.Value; break;
                        case "ownerTag": this.ownerTag = r.Value; break;
                        // An empty rn is replaced from dn only when dn was read earlier in the
                        // same element.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        // Text such as "-1" or "65536" is out of range for ushort and throws,
                        // which sends the raw value into xtraProperty under "Uid".
                        case "uid": this.uid = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        // Add throws if the key already exists, and the catch below then
                        // overwrites the earlier value through the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // An empty element has no children or end tag to read.
            if (mEmptyTag) return;
            while (r.Read())
            {
                // The first end tag met at this level closes this element; non-element nodes such
                // as text or comments are ignored.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name selects the class, and the child is listed before it reads its
                // own subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Name "g1" gives "spcardgrp-g1", and a null name gives "spcardgrp-". This is the same
            // form as the rn template in Meta.
            return string.Format("spcardgrp-{0}", name);
        }
        public string MakePDn()
        {
            // A constant parent path, unaffected by any field.
            return string.Format("uni/fabric/funcprof");
        }
        /// <summary>
        /// Eight privileges, repeated in Meta; keep the two lists equal.
        /// </summary>
        public static new string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };
        /// <summary>
        /// The unanchored patterns here mirror the setter attributes and should change together
        /// with them.
        /// </summary>
        public static readonly new AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Binds the class name, the XML element name and the rn template "spcardgrp-{name}", and
        /// lists related class names, privileges and the eleven property descriptors.
        /// </summary>
        public static readonly new AciMoMeta Meta = new AciMoMeta("FabricSpCardPGrp", "fabricSpCardPGrp", "spcardgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricRsMonModuleFabricPol", "FabricRtSpCardPGrp", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
    }
}
