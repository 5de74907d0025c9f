/*
 * Models one relationship object whose only settable fields are a custom QoS policy name and the
 * status, with everything else read-only state. LoadFromXml fills the fields from an element's
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and then builds child
 * objects recursively through ClassFactory. The TnQosCustomPolName setter and MarkDirty set bits
 * in dirtyMask0, and WriteXml uses them: with Dirty it emits only the flagged attributes, with All
 * it emits every attribute, and any other option emits just dn, rn, status, the name and the extra
 * properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class FvRsCustQosPol : ManagedObject
    {
        /// <summary>
        /// These read-only attribute fields have no setters, so only LoadFromXml assigns them;
        /// WriteXml emits them only when the option is All.
        /// </summary>
        private String childAction;
        private String forceResolve;
        private String lcOwn;
        private String modTs;
        private String monPolDn;
        private String rType;
        private String state;
        private String stateQual;
        private String tCl;
        private String tContextDn;
        private String tDn;
        private String tRn;
        private String tType;
        private String tnQosCustomPolName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; a value outside that range is
        /// kept as text in xtraProperty instead.
        /// </summary>
        private ushort uid;

        public FvRsCustQosPol() { }
        /// <summary>
        /// Links both ways: records pMo as this object's parent and adds this object to pMo's
        /// children.
        /// </summary>
        public FvRsCustQosPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs: all five bits (dn 0x1, rn 0x2, status 0x4, extra properties
        /// 0x8, name 0x10) are set, so the next Dirty write emits every writable attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FvRsCustQosPol.FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get { return childAction; }
        }
        public String ForceResolve
        {
            get { return forceResolve; }
        }
        public String LcOwn
        {
            get { return lcOwn; }
        }
        public String ModTs
        {
            get { return modTs; }
        }
        public String MonPolDn
        {
            get { return monPolDn; }
        }
        public String RType
        {
            get { return rType; }
        }
        public String State
        {
            get { return state; }
        }
        public String StateQual
        {
            get { return stateQual; }
        }
        public String TCl
        {
            get { return tCl; }
        }
        public String TContextDn
        {
            get { return tContextDn; }
        }
        public String TDn
        {
            get { return tDn; }
        }
        public String TRn
        {
            get { return tRn; }
        }
        public String TType
        {
            get { return tType; }
        }
        /// <summary>
        /// The pattern allows 0 to 64 characters from letters, digits and the marks - . : _;
        /// "gold-1" passes, while a name containing a space or 65 characters fails.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public String TnQosCustomPolName
        {
            get{return tnQosCustomPolName;}
            set 
            { 
                // Validation runs first, so a rejected value throws a ValidationException before
                // the mask or the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnQosCustomPolName"});
                // ORs in bit 0x10 and keeps any other dirty bits already set.
                dirtyMask0 |= FvRsCustQosPol.FLD_MASK0_TNQOSCUSTOMPOLNAME;
                tnQosCustomPolName = value;
            }
        }
        public ushort Uid
        {
            get { return uid; }
        }
        

        /// <summary>
        /// Only appends to the child list; unlike the parent constructor, it sets no parent link on
        /// mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsCustQosPol", option);
        }
        /// <summary>
        /// Attributes must be written between WriteStartElement and the child elements, so every
        /// attribute comes before childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // Dirty mode writes dn only when bit 0x1 is set; every other option writes it always.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is set, the regex removes everything through the last '/'
            // outside square brackets. The greedy match backtracks until the bracket counter d is
            // balanced. For example, "uni/tn-a/rsx-[uni/tn-b]" gives "rsx-[uni/tn-b]", because the
            // slash inside the brackets is skipped.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", this.tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", this.tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            // The name is the only attribute with its own named mask constant; its setter sets
            // this bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FvRsCustQosPol.FLD_MASK0_TNQOSCUSTOMPOLNAME) != 0) w.WriteAttributeString("tnQosCustomPolName", this.tnQosCustomPolName);
            // A uid kept in xtraProperty under "Uid", such as one that failed to parse during
            // load, is written by the extra-property loop below instead, so uid is not emitted
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
            {
                // Keys were stored with their first letter capitalised; FirstCharLower turns them
                // back into attribute names.
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving to the attributes, because IsEmptyElement only
            // describes the element node the reader is on now.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute()) {
                try {
            switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break; 
                case "dn":
                    this.dn = r.Value;
                    break; 
                case "forceResolve":
                    this.forceResolve = r.Value;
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
                case "rType":
                    this.rType = r.Value;
                    break; 
                case "rn":
                    // An empty rn is derived from dn the same way WriteXml does it, but only if
                    // the dn attribute came earlier in the element; otherwise rn stays empty.
                    this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break; 
                case "state":
                    this.state = r.Value;
                    break; 
                case "stateQual":
                    this.stateQual = r.Value;
                    break; 
                case "status":
                    this.status = r.Value;
                    break; 
                case "tCl":
                    this.tCl = r.Value;
                    break; 
                case "tContextDn":
                    this.tContextDn = r.Value;
                    break; 
                case "tDn":
                    this.tDn = r.Value;
                    break; 
                case "tRn":
                    this.tRn = r.Value;
                    break; 
                case "tType":
                    this.tType = r.Value;
                    break; 
                case "tnQosCustomPolName":
                    this.tnQosCustomPolName = r.Value;
                    break; 
                case "uid":
                    // Throws for text that is not a number or is above 65535, such as "70000"; the
                    // catch below keeps the raw text instead.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break; 
                default:
                    // Attribute names with no field of their own are kept with a capitalised first
                    // letter and written back by WriteXml's extra-property loop.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            };
            // An empty element has no children and no end tag, so reading on would consume the
            // content of the elements after it.
            if (empty) return; // are there childrens?
            while (r.Read()) {
                // The first end tag seen at this level is this element's own. This depends on each
                // child's LoadFromXml stopping at that child's end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added before it loads, so it stays in the list even if loading it
                // throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns the literal unchanged, so the result is
            // always "None".
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same four privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile", "tenant-qos" };

        #region Meta

        /// <summary>
        /// Most property metas are ReadOnly, matching the properties that have no setter; only
        /// StatusMeta and TnQosCustomPolNameMeta are ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 0,
          256,             null, new string[]{},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             null, new string[]{"defaultValue", "false", "no", "true", "yes"},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 0,
          256,             null, new string[]{},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             null, new string[]{"defaultValue", "local", "mo", "service"},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 0,
          256,             null, new string[]{},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"},
                            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The pattern accepts up to three comma-separated words from created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadWrite, null,
        null,             @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             null, new string[]{"defaultValue", "qosCustomPol", "unspecified"},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 0,
          256,             null, new string[]{},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 0,
          256,             null, new string[]{},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 0,
          512,             null, new string[]{},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             null, new string[]{"all", "defaultValue", "mo", "name"},
                            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// This is the same character class and length as the RegularExpression attribute on
        /// TnQosCustomPolName, without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnQosCustomPolNameMeta = new AciPropertyMeta("TnQosCustomPolName", "tnQosCustomPolName", typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadWrite, null,
        null,             @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{},
                            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null,
        null,             null, new string[]{},
                            new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Bit 0x10 follows the literal bits 0x1 (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra
        /// properties) tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TNQOSCUSTOMPOLNAME = 0x10U;
        /// <summary>
        /// 0x1f is the OR of all five bits (0x1|0x2|0x4|0x8|0x10), which MarkDirty sets together.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fU;
    #endregion

        /// <summary>
        /// Lists all 17 property metas; ChildAction, which has a field and is written on All, has
        /// no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsCustQosPol", "fvRsCustQosPol", "rscustQosPol",
                    _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            new string[]{"FaultCounts", "FaultInst", "HealthInst"},
            new string[]{"admin", "tenant-epg", "tenant-network-profile", "tenant-qos"},
            new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnQosCustomPolNameMeta,UidMeta}
            );
    }
}
