/*
 * Holds a port block: a writable object named portblk-{name} whose card and port range is set
 * through validated string properties. Each setter checks its value against its RegularExpression
 * attribute with Validator.ValidateProperty and then sets a bit in dirtyMask0. WriteXml under the
 * Dirty option writes only the attributes whose bits are set, while other options write these
 * attributes regardless of the bits. LoadFromXml fills the private fields straight from the XML
 * attributes, which bypasses both the validation and the dirty bits. Attributes it does not know
 * or cannot parse go to the extra property map, and nested elements are handed to children created
 * by ClassFactory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
    using System;

    using System;
    using System.Xml;

    public class InfraPortBlk : ManagedObject {

        /// <summary>
        /// Holds the same two privileges that Meta is built with; the two are separate arrays.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Card and port numbers are held as strings, but the pattern attributes on their setters
        /// check them as numbers: cards 1 to 100, ports 1 to 127, or the named value.
        /// </summary>
        public static readonly AciPropertyMeta FromCardMeta = new AciPropertyMeta("FromCard", "fromCard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue",}, new string[]{"1-100",});
        /// <summary>
        /// The range "1-127" matches the pattern on the FromPort and ToPort setters.
        /// </summary>
        public static readonly AciPropertyMeta FromPortMeta = new AciPropertyMeta("FromPort", "fromPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue",}, new string[]{"1-127",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Name is the only Naming property here, so changing it changes the relative name built by
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ToCardMeta = new AciPropertyMeta("ToCard", "toCard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue",}, new string[]{"1-100",});
        public static readonly AciPropertyMeta ToPortMeta = new AciPropertyMeta("ToPort", "toPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue",}, new string[]{"1-127",});
        /// <summary>
        /// Uid is the only property that is not a string; LoadFromXml parses it with
        /// XmlConvert.ToUInt16, and it has no setter.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

        /// <summary>
        /// The class is InputOutput. Its first string list names three child classes, and the rn
        /// template "portblk-{name}" is the form that MakeRn follows.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraPortBlk", "infraPortBlk", "portblk-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "HealthInst", "InfraRsAccBndlSubgrp", }, new string[]{"access-equipment", "admin", }, new AciPropertyMeta[] {DnMeta,FromCardMeta,FromPortMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta,ToCardMeta,ToPortMeta,UidMeta,});

        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// ValidateProperty reads this attribute. It takes a number in range or the meta's named
        /// value, so "0" or "128" fail, and any other non-numeric value also throws.
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]|100|defaultValue)$")]
        public string FromCard { 
            get { 
                return this.fromCard;
            }
            set { 
                // ValidateProperty throws ValidationException before the assignment, so a rejected
                // value leaves both the field and the mask unchanged. Leading zeros such as "05"
                // fail the check, but null or an empty string passes, because
                // RegularExpressionAttribute skips those values.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "FromCard"});
                this.fromCard = value;
                // OR-ing adds this property's bit and keeps every bit already set, so several
                // edits made in turn all show up in a Dirty write.
                dirtyMask0 |= FLD_MASK0_FROMCARD;
            }
        }
        /// <summary>
        /// Tracing the alternatives: "99" matches [1-9][0-9], "115" matches 1[0-1][0-9], "127"
        /// matches 12[0-7], and "128" matches none of them, so it throws.
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-1][0-9]|12[0-7]|defaultValue)$")]
        public string FromPort { 
            get { 
                return this.fromPort;
            }
            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "FromPort"});
                this.fromPort = value;
                dirtyMask0 |= FLD_MASK0_FROMPORT;
            }
        }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string MonPolDn { get { return this.monPolDn; } }
        /// <summary>
        /// Name
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { 
            get { 
                return this.name;
            }
            set { 
                // The pattern asks for 1 to 64 characters, but the empty-string skip in the
                // attribute check still lets "" through.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        [RegularExpression(@"^([1-9]|[1-9][0-9]|100|defaultValue)$")]
        public string ToCard { 
            get { 
                return this.toCard;
            }
            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "ToCard"});
                this.toCard = value;
                dirtyMask0 |= FLD_MASK0_TOCARD;
            }
        }
        [RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-1][0-9]|12[0-7]|defaultValue)$")]
        public string ToPort { 
            get { 
                return this.toPort;
            }
            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "ToPort"});
                this.toPort = value;
                dirtyMask0 |= FLD_MASK0_TOPORT;
            }
        }
        /// <summary>
        /// Uid has no setter, and its value reaches WriteXml only under the All option.
        /// </summary>
        public UInt16 Uid { get { return this.uid; } }

        private string childAction;
        private string fromCard;
        private string fromPort;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string toCard;
        private string toPort;
        private UInt16 uid;

        /// <summary>
        /// The five setter bits run from 0x10 to 0x100. In WriteXml, bits 1, 2, 4 and 8 stand for
        /// dn, rn, status and the extra properties, and no setter in this class sets any of those
        /// four.
        /// </summary>
        private const UInt32 FLD_MASK0_FROMCARD = 0x10;
        private const UInt32 FLD_MASK0_FROMPORT = 0x20;
        private const UInt32 FLD_MASK0_NAME = 0x40;
        private const UInt32 FLD_MASK0_TOCARD = 0x80;
        private const UInt32 FLD_MASK0_TOPORT = 0x100;
        /// <summary>
        /// 511 is 0x1FF, which covers all nine bits, so MarkDirty makes every Dirty-gated attribute
        /// eligible.
        /// </summary>
        private const UInt32 FLD_MASK0 = 511;

        public override void MarkDirty() {
            // This assigns the mask rather than OR-ing into it, so any bit above 0x100 is cleared.
            this.dirtyMask0 = FLD_MASK0;
        }

        public InfraPortBlk() {
        }

        public InfraPortBlk(ManagedObject pMo) {
            // The link is made in both directions: the parent is recorded here, and the next line
            // adds this object to the parent's own list.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// <para>Adds a child to Policy Manager Object. </para>
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraPortBlk", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that does not report itself dirty writes nothing at all,
            // including its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // childAction, lcOwn, modTs, monPolDn and uid have no setters and are written only
                // under All, so Dirty never sends them.
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Each attribute gated like this is written under every option except Dirty; under
            // Dirty it is written only when its bit is set.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROMCARD) != 0)) {
                w.WriteAttributeString("fromCard", this.fromCard);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROMPORT) != 0)) {
                w.WriteAttributeString("fromPort", this.fromPort);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)) {
                // When rn is empty and dn is set, the regex strips everything up to the last slash
                // outside square brackets; for example, "uni/infra/portblk-b1" becomes
                // "portblk-b1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TOCARD) != 0)) {
                w.WriteAttributeString("toCard", this.toCard);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TOPORT) != 0)) {
                w.WriteAttributeString("toPort", this.toPort);
            }
            // If uid could not be parsed, the catch in LoadFromXml stored the raw text under the
            // key "Uid". The uid attribute is then skipped here, and the loop below writes the raw
            // text instead, so uid is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Every extra property is written back with its key passed through
            // Utils.FirstCharLower; under Dirty this needs bit 8.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, with the same option, after all attributes
            // have been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #pragma warning disable 1591
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // The flag is read before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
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
                        case "fromCard":
                            // Loaded values are assigned to the fields directly, so they are
                            // neither checked against the setter patterns nor marked dirty.
                            this.fromCard = r.Value;
                            break;
                        case "fromPort":
                            this.fromPort = r.Value;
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
                        case "rn":
                            // The dn fallback works only when the dn attribute came earlier in the
                            // element; if it has not been read yet, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "toCard":
                            this.toCard = r.Value;
                            break;
                        case "toPort":
                            this.toPort = r.Value;
                            break;
                        case "uid":
                            // A value such as "abc" throws FormatException and "70000" throws
                            // OverflowException; either way uid keeps its old value, and the catch
                            // keeps the text as an extra property.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // If Add throws, for example on a key that is already present, the
                            // catch below stores the value through the indexer, so the last value
                            // wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For an element such as <infraPortBlk .../> there are no children and no end tag to
            // consume, so reading stops here.
            if (empty) {
                return;
            }
            // Text and whitespace nodes are skipped. Each child reads through its own end tag, so
            // the first EndElement this loop sees closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name alone chooses the class of the child object; the child is added
                // to the list before it loads, so it stays there even if loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #pragma warning restore 1591
        /// <summary>
        /// Gets the Naming Property Values to construct the RN. Should only be used from within an SDK
        /// not in a stand-alone way without knowing the possibility of changing naming properties causing invalid RN's.
        /// </summary>
        public override string MakeRn() {
            // For name "block2" this gives "portblk-block2"; a null name gives "portblk-".
            return string.Format("portblk-{0}", this.name);
        }

        /// <summary>
        /// Cannot PDN because this is a Gather-only class
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
