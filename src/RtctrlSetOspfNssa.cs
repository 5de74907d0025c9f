/*
 * Holds one routing-control set entry as a managed object whose fields round-trip through XML.
 * LoadFromXml fills the fields straight from element attributes, keeps unknown or unparsable ones
 * in xtraProperty, and builds child objects recursively through ClassFactory. WriteXml emits them
 * back, and the option decides which attributes appear. The Descr, Name and Type setters check
 * input against their RegularExpression attributes and set bits in dirtyMask0, which the Dirty
 * write mode reads to emit only changed attributes. The static meta fields describe each
 * property's XML name, access and allowed pattern or words.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{

    public class RtctrlSetOspfNssa : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string type;
        private ushort uid;
        /// <summary>
        /// Maps four property names to positions 0 to 3; the read-only LcOwn, ModTs and Uid have no
        /// entry.
        /// </summary>
        private static new Dictionary<String, int> propertyIndex = new Dictionary<String, int> {{ "ChildAction", 0 }, { "Descr", 1 }, { "Name", 2 }, { "Type", 3 } };
        /// <summary>
        /// Each setter ORs its own bit into dirtyMask0. WriteXml also tests the unnamed bits 0x1
        /// (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra attributes), so these three take the next
        /// bits up.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x00010;
        private const uint FLD_MASK0_NAME = 0x00020;
        private const uint FLD_MASK0_TYPE = 0x00040;
        /// <summary>
        /// Union of all seven bits from 0x01 through 0x40, so after MarkDirty a Dirty write emits
        /// every masked attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x0007f;

        public RtctrlSetOspfNssa() : base()
        {
        }

        /// <summary>
        /// Links both ways: the new object records pMo as its parent, and pMo adds the object to
        /// its own children. A null pMo fails at the AddManagedObject call.
        /// </summary>
        public RtctrlSetOspfNssa(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, setting all seven bits at once; nothing in this class
            // clears them.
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
        /// Allows up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation; DescrMeta carries the same pattern without anchors.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr 
        { 
            get 
            { 
                return this.descr; 
            } 
            
            set 
            {
                // Throws ValidationException before the mask or the field changes, so a rejected
                // value leaves both untouched. RegularExpressionAttribute treats null and the
                // empty string as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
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
        
        /// <summary>
        /// Allows letters, digits, '-', '.', ':' and '_', at most 64 characters.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name 
        { 
            get 
            { 
                return this.name; 
            } 
            
            set 
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// Only the nine listed words pass, matched whole and case-sensitively: "metric" is
        /// accepted and "Metric" throws.
        /// </summary>
        [RegularExpression(@"^(community|defaultValue|ip-nh|local-pref|metric|ospf-fwd-addr|ospf-nssa|rt-tag|rt-weight)$")]
        public string Type 
        { 
            get 
            { 
                return this.type; 
            } 
            
            set 
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Type"});
                dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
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
        /// Appends to the child list only; unlike the constructor that takes pMo, it does not set
        /// mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Accepts year-month-dayThour:minute:second, with month 01 to 12, day 00 to 31 and hour 00
        /// to 23. An optional three-digit fraction may follow, then an optional offset that can
        /// only begin with a plus sign. The word list adds defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Accepts zero to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Type's allowed words sit in the word list here, while the property's RegularExpression
        /// attribute holds the same nine as an alternation.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(
            "Type",
            "type",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { "community", "defaultValue", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "rt-tag", "rt-weight" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid",
            "uid",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Lists nine property metas. ChildAction has none, and Dn, Rn and Status describe fields
        /// not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "RtctrlSetOspfNssa",
            "rtctrlSetOspfNssa",
            "snssa",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] {},
            new string[] { "admin", "tenant-ext-connectivity-l3" },
            new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta, UidMeta}
        );

        /// <summary>
        /// Repeats the two privileges passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-ext-connectivity-l3" };

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, @"rtctrlSetOspfNssa", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing changed writes nothing, not even its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are emitted only under All. Any option other than
            // Dirty writes the remaining attributes unconditionally.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString(@"descr", this.descr);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00001u) != 0))
            {
                w.WriteAttributeString(@"dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"modTs", this.modTs);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString(@"name", this.name);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00002u) != 0))
            {
                // When no rn is stored, it is derived from dn by stripping everything up to the
                // last '/' that lies outside square brackets. The balancing group d counts open
                // brackets, and the conditional fails the match while any bracket is still open.
                // For dn "a/b[x/y]" the only top-level slash follows a, so rn becomes "b[x/y]".
                w.WriteAttributeString(@"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00004u) != 0))
            {
                w.WriteAttributeString(@"status", this.status);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString(@"type", this.type);
            }

            // Skipped when xtraProperty already holds Uid, which happens when LoadFromXml could
            // not parse uid; the loop below then writes that raw text instead. For uid="70000",
            // ToUInt16 overflows, the catch stores "70000" under Uid, and this field stays 0 and
            // unwritten.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString(@"uid", XmlConvert.ToString(this.uid));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00008u) != 0))
            {

            // In Dirty mode all extra attributes go out together, and only when bit 0x8 is set;
            // there is no tracking per entry.
            foreach(var xtraPro in xtraProperty.Keys){
                w.WriteAttributeString(Utils.FirstCharLower(xtraPro), xtraProperty[xtraPro]);
            }
            }

            // Children are written inside this element, with the same option, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because on an attribute node IsEmptyElement
            // reports false. A self-closing element must return before the child loop reads past
            // it.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Assigns fields directly and bypasses the setters, so loaded values are neither
            // checked against a pattern nor marked dirty.
            while(r.MoveToNextAttribute())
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Derivation needs dn already set, so it works only when the dn
                            // attribute comes before an empty rn. Otherwise rn stays empty here
                            // and WriteXml derives it later.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "uid":
                            // Throws on non-numeric text or on values above 65535; the catch below
                            // then keeps the raw text in xtraProperty under Uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // raised, and written back with it lowered.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when parsing fails or when Add meets a key already present. The
                    // indexer overwrites, so the last occurrence wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement) return;

            // Each child element gets an object from ClassFactory. That object reads its own
            // subtree and returns at its own end tag, so this loop resumes at the next sibling and
            // stops at this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase aciObject = ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the fixed text None; no field is used.
            return string.Format("None");
        }

    }

}
