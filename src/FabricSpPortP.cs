/*
 * Holds one fabricSpPortP object, reads it from XML and writes it back, and tracks which of its
 * settable attributes have changed. Each writable property checks the new value against the
 * pattern on its attribute and then sets a bit in the inherited dirtyMask0. WriteXml with the
 * Dirty option uses those bits to emit only the changed attributes. LoadFromXml fills the fields
 * directly from the attributes, with no validation and no dirty bits, and then builds a child
 * object through ClassFactory for each nested element. MakeRn and MakePDn compose the naming path,
 * and the static meta fields describe every property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class FabricSpPortP : ManagedObject
    {
        /// <summary>
        /// childAction, lcOwn, modTs, monPolDn and uid have only getters, so in this class they
        /// change only when LoadFromXml runs.
        /// </summary>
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
        /// Creates a detached object with no parent; the strings stay null and uid stays 0 until
        /// they are set or loaded.
        /// </summary>
        public FabricSpPortP()
        {
        }

        /// <summary>
        /// Links the two objects both ways: it records pMo as the parent and then calls
        /// pMo.AddManagedObject, so a null pMo fails here.
        /// </summary>
        public FabricSpPortP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets bits 0 to 7 in one step: dn (1), rn (2), status (4), extra attributes (8) and the
        /// four writable properties. A Dirty write then emits every one of them.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction { get { return childAction; } }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                // ValidateProperty checks the value against the RegularExpression attribute above
                // and throws ValidationException on a mismatch, before the dirty bit or the field
                // changes. A rejected value therefore leaves the object as it was.
                var context = new ValidationContext(this, null, null);
                context.MemberName = "Descr";
                Validator.ValidateProperty(value, context);
                // The bit is set even when the value has not changed, so assigning the same text
                // still makes a Dirty write include descr.
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Name feeds MakeRn, but changing it here does not alter a dn or rn the object
                // already holds.
                var context = new ValidationContext(this, null, null);
                context.MemberName = "Name";
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
            set
            {
                var context = new ValidationContext(this, null, null);
                context.MemberName = "OwnerKey";
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
            set
            {
                var context = new ValidationContext(this, null, null);
                context.MemberName = "OwnerTag";
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        public ushort Uid { get { return uid; } }
        /// <summary>
        /// Appends to the inherited child list without setting a parent, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses fabricSpPortP as the element name; the other overload lets the caller choose
            // the name.
            WriteXml(w, "fabricSpPortP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an unchanged object writes nothing, not even an empty element, and its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Read-only attributes are written only with All. The writable ones, plus dn, rn,
            // status and the extras, are written for every option except Dirty, where each needs
            // its bit set in dirtyMask0.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", this.ownerTag);
            // When rn is empty but dn is set, rn is made by stripping dn up to the last slash
            // outside square brackets. Group d counts open brackets, and (?(d)(?!)) fails while
            // any bracket is still open. So uni/fabric/spportp-p1 gives spportp-p1, uni/x-[a/b]
            // gives x-[a/b], and a dn with no such slash is kept whole.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", this.status);
            // Uid is skipped when the extras hold a Uid key, which happens when LoadFromXml could
            // not parse the uid text. The loop below then writes that text, so the uid attribute
            // appears only once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // Extra attributes kept by LoadFromXml through Utils.FirstCharUpper are written
                // back under names passed through Utils.FirstCharLower.
                foreach (string xtraName in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(xtraName), xtraProperty[xtraName]);
            }
            // Children must be written before WriteEndElement so they are nested inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving to the attributes, because on an attribute
            // node the reader reports false. The reader must start on this element's start tag.
            Boolean skipRead = r.IsEmptyElement;
            // The handle is set first and also passed to each child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "name": name = r.Value; break;
                        case "ownerKey": ownerKey = r.Value; break;
                        case "ownerTag": ownerTag = r.Value; break;
                        // The rn is derived only if dn came earlier among the attributes; an empty
                        // rn that comes before dn stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        default:
                            // Unknown attributes are kept so that WriteXml can send them back. Add
                            // throws if the key already exists, and the catch then overwrites that
                            // entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a value fails to parse, for example a uid that is not a number or is
                    // above 65535, it is stored as an extra attribute instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the nodes that follow it.
            if (skipRead)
                return;
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element. Text, comments and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The class is chosen from the element name, and the child is added to the list
                // before it loads its own attributes and children.
                AciBase nmo = ClassFactory.CreateObject(r.Name);
                child.Add(nmo);
                nmo.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // The rn is spportp- followed by name: name p1 gives spportp-p1, and a null name gives
            // just spportp-.
            string mrn = string.Format("spportp-{0}", name);
            return mrn;
        }
        public string MakePDn()
        {
            // Returns the fixed path uni/fabric no matter what the object holds.
            string mpdn = string.Format("uni/fabric");
            return mpdn;
        }
        /// <summary>
        /// These take bits 4 to 7 of dirtyMask0, leaving bits 0 to 3 for dn, rn, status and the
        /// extras as WriteXml tests them. FLD_MASK0 covers all eight bits.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        private const uint FLD_MASK0_OWNERKEY = 1u << 6;
        private const uint FLD_MASK0_OWNERTAG = 1u << 7;
        private const uint FLD_MASK0 = 0xFFu;
        /// <summary>
        /// Holds the same two privileges that Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
        private static Dictionary<string, int> propCache_;
        /// <summary>
        /// Each string pattern here repeats the one on the matching property's RegularExpression
        /// attribute, without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only property marked Naming, which matches the {name} part of the rn pattern
        /// in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Typed ushort, matching the field parsed with XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern spportp-{name} matches MakeRn, and the eleven properties cover every
        /// attribute WriteXml names except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricSpPortP", "fabricSpPortP", "spportp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricRtInterfacePolProfile", "FabricRtSpPortP", "FabricSFPortS", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
    }
}
