/*
 * Defines two managed-object classes, a firmware group and a local firmware entry, whose instances
 * are read from and written back to XML elements. LoadFromXml fills the fields from attributes,
 * builds nested child objects through ClassFactory, and derives rn from dn when rn is empty.
 * FirmwareFwGrp has validated setters that set bits in the inherited dirtyMask0. Its WriteXml,
 * given WriteXmlOption.Dirty, consults those bits to emit only the changed attributes, and
 * MarkDirty sets every bit at once. FirmwareFwLocal exposes only getters, so its fields change
 * only through LoadFromXml. Static meta objects describe each property and the naming pattern that
 * MakeRn fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    /// Mo for class firmwareFwGrp
    /// 
    ///</summary>
    public class FirmwareFwGrp : ManagedObject
    {
        /// <summary>
        /// childAction, lcOwn, modTs, monPolDn and uid have no setter, so only LoadFromXml assigns
        /// them, and WriteXml emits them only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string type;
        private ushort uid;

        /// <summary>
        /// Each mask is one bit of the inherited dirtyMask0. They start at 16 because WriteXml
        /// tests the lower bits 1, 2, 4 and 8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0_TYPE = 256u;
        /// <summary>
        /// 511 is 0x1FF, bits 0 through 8: the four shared bits plus the five field bits above, so
        /// this value flags every attribute a dirty write can emit.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        private static Dictionary<string, int> propertyIndex;

        public FirmwareFwGrp() { }
        /// <summary>
        /// Links the object in both directions: it stores pMo as its parent, then adds itself to
        /// pMo's managed objects.
        /// </summary>
        public FirmwareFwGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any partial mask is replaced by all nine bits. A later
            // WriteXml with Dirty then writes dn, rn, status, the extra properties and every
            // settable field.
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///Gets encapsulated ChildAction
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        ///<summary>
        ///Property Descr
        ///A description of the object.
        ///</summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            // set and mark dirty
            set
            {
                // ValidateProperty throws a ValidationException when the value fails the
                // RegularExpression on Descr. It runs before the mask or field changes, so a
                // rejected value leaves both untouched. Null and empty strings pass, because
                // RegularExpressionAttribute accepts them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        ///<summary>
        ///Property LcOwn
        ///A policy can be owned by local, policy, replica or if the information originated outside the system, it can be owned by resolveOnBehalf (another manager). If the owner is something other than local, it is all set up by a system processes which discovered the information or it is created as a replica of the policies which are created in the APIC.
        ///</summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        ///<summary>
        ///Property ModTs
        ///The time when the object was modified. For instance, a new policy has been assign to an object, or a property in the policy has changed.
        ///</summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        ///<summary>
        ///Property MonPolDn
        ///The monitoring policy attached to this observable object.
        ///</summary>
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        ///<summary>
        ///Property Name
        ///The name of the policy.
        ///</summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            // set and mark dirty
            set
            {
                // The naming property uses the same check-then-mark order. MakeRn builds the
                // relative name from this field, so a new value changes what MakeRn returns, while
                // the stored rn and dn fields are left as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        ///<summary>
        ///Property OwnerKey
        ///The key for enabling clients to own their data for entity correlation.
        ///</summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
            // set and mark dirty
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        ///<summary>
        ///Property OwnerTag
        ///The tag for enabling clients to own their data for correlation.
        ///</summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
            // set and mark dirty
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        ///<summary>
        ///Property Type
        ///The firmware update group type.
        ///</summary>
        [RegularExpression(@"^(ALL|range)$")]
        public string Type
        {
            get
            {
                return type;
            }
            // set and mark dirty
            set
            {
                // The pattern admits only "ALL" or "range", case-sensitive, which matches the
                // value list in TypeMeta. For example, "all" throws, while null passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type" });
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }

        ///<summary>
        ///Property Uid
        ///A unique identifier assigned to an object at its creation.
        ///</summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Adds mo to the inherited child list without setting its parent, unlike the constructor
        /// that takes a parent object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Delegates with the element name "firmwareFwGrp", the same class name that Meta
            // carries.
            WriteXml(w, "firmwareFwGrp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even its children, because
            // this return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            //write property or xtraProperty, skip dirty check for properties
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // The same rule holds for each remaining guarded attribute: any option other than
            // Dirty writes it, and Dirty writes it only if its bit is set. For example, after
            // setting only Descr on a zero mask, the mask is 16 and Dirty writes descr alone, plus
            // children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            // Bit 1 guards dn. No setter in this class sets that bit, so under Dirty, dn appears
            // only when MarkDirty or inherited code has set it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty, it is rebuilt from dn by removing everything up to the last slash
            // that sits outside square brackets; the balancing group d counts open brackets. For
            // example, "uni/fabric/fwgrp-g1" gives "fwgrp-g1", and "a/b-[x/y]" gives "b-[x/y]",
            // because the slash inside the brackets is skipped.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
                w.WriteAttributeString("type", type);
            // Skipped when xtraProperty holds a "Uid" entry, which LoadFromXml stores when the uid
            // text fails to parse. The extra-property loop below then emits that stored text
            // instead of the unparsed numeric field.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Bit 8 gates all extra properties together. Their keys were stored with
            // Utils.FirstCharUpper in LoadFromXml and are converted back here with
            // Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach (var prop in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);

            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement must be read now, while the reader is on the element. After
            // MoveToNextAttribute moves it onto an attribute, the property reads false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order. This matters for rn, whose fallback sees
            // only a dn that came earlier in the element.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn with the same regex that WriteXml
                            // uses. For example, with dn "uni/fabric/fwgrp-g1" already read, rn=""
                            // becomes "fwgrp-g1". If rn comes before dn, or dn is absent, rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "uid":
                            // Parses the text as an XML Schema unsignedShort. When the parse
                            // throws, the uid field keeps its earlier value, which is 0 on a fresh
                            // object.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Dictionary.Add throws on a key already present. The catch below then
                            // overwrites that key through the indexer, so for a repeated name the
                            // last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose parse throws, such as a uid outside 0-65535 or
                    // non-numeric, is kept as an extra property instead of failing the whole load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading further would step past it into
            // the parent's following nodes.
            if (isEmpty) return;
            // The first EndElement reached is this element's own closing tag, because each nested
            // child's LoadFromXml, written in this same pattern, reads through its own end tag.
            // Text, comments and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, and it receives the same handle
                // as this object.
                var cfac = ClassFactory.CreateObject(r.Name);
                AciBase cmo = cfac;
                child.Add(cmo);
                cmo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the "fwgrp-{name}" pattern from Meta. For example, name "g1" gives "fwgrp-g1", and
        /// a null name gives "fwgrp-".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("fwgrp-{0}", name);
        }

        public string MakePDn()
        {
            // Returns a constant that is independent of the instance's fields.
            return String.Format("uni/fabric");
        }

        /// <summary>
        /// Holds the same two privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-util" };

        /// <summary>
        /// Each property meta repeats the pattern from the matching setter without the ^ and $
        /// anchors. DnMeta, RnMeta and MonPolDnMeta carry the bounds 0 and 256 instead of a
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)null, (uint?)null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated values from created, modified and
        /// deleted, such as "created,modified", and also the empty string. This class has no setter
        /// for status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, null, new string[] { "ALL", "range" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists all twelve properties, including the inherited dn, rn and status, and uses the
        /// naming pattern "fwgrp-{name}" that MakeRn fills.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareFwGrp", "firmwareFwGrp", "fwgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricNodeBlk", "FabricRtNodeGroup", "FaultCounts", "FaultDelegate", "FirmwareRsFwgrpp", "FirmwareRtFwGrp", "HealthInst" }, new string[] { "admin", "fabric-protocol-util" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta });
    }
}

namespace Calranex.Aci
{
    ///<summary>
    /// Mo for class firmwareFwLocal
    /// 
    ///</summary>
    public class FirmwareFwLocal : ManagedObject
    {
        /// <summary>
        /// All five fields are read-only from outside, and only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string syncSt;

        /// <summary>
        /// 15 covers only bits 0 through 3, the shared dn, rn, status and extra-property bits,
        /// because this class has no settable field of its own.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

        public FirmwareFwLocal() { }
        public FirmwareFwLocal(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets those four bits. Since WriteXml below gates every attribute on All, a marked
            // object written under Dirty produces an element without attributes, followed by its
            // children.
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///Gets encapsulated ChildAction
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        ///<summary>
        ///Property LcOwn
        ///A policy can be owned by local, policy, replica or if the information originated outside the system, it can be owned by resolveOnBehalf (another manager). If the owner is something other than local, it is all set up by a system processes which discovered the information or it is created as a replica of the policies which are created in the APIC.
        ///</summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        ///<summary>
        ///Property ModTs
        ///The time when the object was modified. For instance, a new policy has been assign to an object, or a property in the policy has changed.
        ///</summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        ///<summary>
        ///Property Name
        ///The firmware local name.
        ///</summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        ///<summary>
        ///Property SyncSt
        ///The firmware local status.
        ///</summary>
        public string SyncSt
        {
            get
            {
                return syncSt;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "firmwareFwLocal", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            //write property or xtraProperty, skip dirty check for properties
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Each attribute here is written only with WriteXmlOption.All. Unlike FirmwareFwGrp,
            // there is no extra-property output, so entries that LoadFromXml stores in
            // xtraProperty are not serialized by this method.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            // Uses the same dn-to-rn derivation as FirmwareFwGrp. For example, dn
            // "fwrepo/fwlocal-img1" with an empty rn writes "fwlocal-img1".
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("syncSt", syncSt);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the attribute walk for the same reason as in FirmwareFwGrp: on an
            // attribute node, IsEmptyElement is false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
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
                        case "rn":
                            // The fallback works only if dn appeared earlier among the attributes;
                            // otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "syncSt":
                            syncSt = r.Value;
                            break;
                        default:
                            // A repeated unknown attribute makes Add throw, and the catch then
                            // overwrites the key, so the last value is kept.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that throws while being stored is kept as an extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;
            // Stops at this element's own end tag, assuming each child reads through its own end
            // tag as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                var cfac = ClassFactory.CreateObject(r.Name);
                AciBase cmo = cfac;
                child.Add(cmo);
                cmo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Fills "fwlocal-{name}". For example, name "img1" gives "fwlocal-img1".
            return String.Format("fwlocal-{0}", name);
        }

        public string MakePDn()
        {
            // Returns a constant parent name, unrelated to the instance.
            return String.Format("fwrepo");
        }

        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// NameMeta has no pattern, and the class has no Name setter, so nothing here checks the
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists the sync states that syncSt may hold, from queued through downloaded,
        /// download-failed, delete-pending and deleted.
        /// </summary>
        public static readonly AciPropertyMeta SyncStMeta = new AciPropertyMeta("SyncSt", "syncSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "delete-pending", "deleted", "download-failed", "downloaded", "queued" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta marks this class OutputOnly, lists seven properties, and uses the naming pattern
        /// "fwlocal-{name}" that MakeRn fills.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareFwLocal", "firmwareFwLocal", "fwlocal-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, SyncStMeta });
    }
}
