/*
 * Maps one infraAttEntityP managed object between its XML element and typed fields, in the same
 * way as its sibling classes. LoadFromXml assigns attributes directly, stores unknown or failing
 * ones in xtraProperty, and creates child objects by element name through ClassFactory. WriteXml
 * emits everything under All, or under Dirty only what dirtyMask0 flags. The setters for Descr,
 * Name, OwnerKey and OwnerTag validate and then set their bit, and MarkDirty flags everything.
 * Compared with InfraAccPortP it adds the read-only configIssues attribute, uses the relative-name
 * prefix "attentp-", and has a longer list of related class names in its metadata.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
    /// <summary>
    /// Relies on inherited ManagedObject state (dn, rn, status, dirtyMask0, child, xtraProperty)
    /// alongside the fields declared here.
    /// </summary>
    public class InfraAttEntityP : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// Read-only like childAction, lcOwn, modTs and monPolDn. It is filled only by LoadFromXml
        /// and written only under the All option.
        /// </summary>
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// The naming value used by MakeRn to form "attentp-" plus the name.
        /// </summary>
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// A ushort holds 0 to 65535. Larger or non-numeric loaded values end up in xtraProperty
        /// instead of here.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 16 to 128 track the four writable fields. Bits 1, 2, 4 and 8 are tested in WriteXml
        /// for dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        /// <summary>
        /// All eight bits. MarkDirty uses it to flag every dirty-tracked attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        public InfraAttEntityP()
        {
        }
        /// <summary>
        /// Sets the parent reference before adding the object to pMo. pMo is dereferenced, so it
        /// must not be null.
        /// </summary>
        public InfraAttEntityP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so any earlier partial state is irrelevant
        /// after this call.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Properties
         protected internal string ChildAction
        {
         get
             {
                 return childAction;
             }
        }
    	
         /// <summary>
         /// No setter. Its value comes only from the configIssues attribute on load.
         /// </summary>
         public string ConfigIssues
        {
         get
             {
                 return configIssues;
             }
        }
    	
         [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
         public string Descr
        {
         get
             {
                 return descr;
             }
        set
             {
            // Throws ValidationException on a pattern mismatch before anything is stored, so a
            // rejected value leaves the old descr and the mask as they were.
            Validator.ValidateProperty( value, new ValidationContext(this,null,null) {MemberName = "Descr"});
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
             }
         }
    	
         public string LcOwn
        {
         get
             {
                 return lcOwn;
             }
        }
    	
         public string ModTs
        {
         get
             {
                 return modTs;
             }
        }
    	
         public string MonPolDn
        {
         get
             {
                 return monPolDn;
             }
        }
    	
         [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
         public string Name
        {
         get
             {
                 return name;
             }
        set
             {
            // On success the name bit is set and the new value stored, but MakeRn is not called,
            // so any rn already held is not rebuilt here.
            Validator.ValidateProperty( value, new ValidationContext(this,null,null) {MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
             }
         }
    	
         [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
         public string OwnerKey
        {
         get
             {
                 return ownerKey;
             }
        set
             {
            // Free-text pattern allowing up to 128 characters. The check comes before the
            // assignment so a bad value never reaches ownerKey.
            Validator.ValidateProperty( value, new ValidationContext(this,null,null) {MemberName = "OwnerKey"});
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
             }
         }
    	
         [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
         public string OwnerTag
        {
         get
             {
                 return ownerTag;
             }
        set
             {
            // Capped at 64 characters by the attribute on OwnerTag. The ownerTag bit is set only
            // after validation succeeds.
            Validator.ValidateProperty( value, new ValidationContext(this,null,null) {MemberName = "OwnerTag"});
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
             }
         }
    	
         public ushort Uid
        {
         get
             {
                 return uid;
             }
        }
    	

        #endregion
        /// <summary>
        /// Only appends to child. The added object's parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #region Read&Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the element name infraAttEntityP by default.
            WriteXml(w, "infraAttEntityP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under Dirty produces no output at all, and its children are skipped
            // with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // Written only under All, like the other read-only attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            // dn goes out under Dirty only when bit 1 is set, for example after MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // An empty rn is rebuilt from dn by stripping up to the last slash that is not inside
            // square brackets. For example, "uni/infra/attentp-e1" yields "attentp-e1".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
            // Left out when a raw "Uid" sits in xtraProperty, because the loop below writes that
            // value as "uid" instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Writes every extra entry with its first letter lowered. A key "Foo" becomes the
            // attribute "foo".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) { foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); } }
            // Children come after all of this element's attributes, as XmlWriter requires.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Fills fields from the current element's attributes, then creates and loads each child
        /// element until this element's end tag. No setter runs, so nothing is validated or marked
        /// dirty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before MoveToNextAttribute, which would make IsEmptyElement report false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configIssues":
                            // Stored as the raw comma-separated text. It is not checked against
                            // ConfigIssuesMeta's pattern.
                            configIssues = r.Value;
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
                            // The dn fallback applies only if dn was read earlier in attribute
                            // order. Otherwise the empty value is kept.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // A value such as "abc" or "70000" makes ToUInt16 throw, so the raw
                            // text goes to xtraProperty["Uid"] and uid keeps its previous value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add fails on a key that already exists, and the catch then replaces
                            // the entry, so the last such attribute wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Catches every failure from the switch and keeps the attribute's raw text
                    // under its capitalised name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read, so the method stops here.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // The first end tag at this level closes this element. This depends on each
                // child's LoadFromXml stopping at that child's own end.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the class from the element name. The child is added to the
                // list before it reads its own subtree.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        /// <summary>
        /// Name "e1" gives "attentp-e1". A null name gives "attentp-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("attentp-{0}", name);
        }
        public string MakePDn()
        {
            // Fixed parent dn, independent of the object's fields.
            return string.Format("uni/infra");
        }
        /// <summary>
        /// Matches the privilege list passed to Meta, and differs from InfraAccPortP in its second
        /// entry.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1","access-connectivity-l2","admin"};
        /// <summary>
        /// Describes configIssues as up to eleven comma-joined values drawn from the listed words.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues","configIssues",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// The single Naming property, tying Name to the {name} slot in Meta's relative-name
        /// format.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey","ownerKey",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag","ownerTag",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-joined status words, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Its relative-name format "attentp-{name}" agrees with MakeRn. The property list holds
        /// the twelve metas above, with ConfigIssuesMeta first.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraAttEntityP", "infraAttEntityP", "attentp-{name}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[]
            {
                "FaultCounts",
                "FaultDelegate",
                "FaultInst",
                "HealthInst",
                "InfraAttPolicyGroup",
                "InfraBoot",
                "InfraContNS",
                "InfraGeneric",
                "InfraImage",
                "InfraMgmt",
                "InfraProfileIssues",
                "InfraProvAcc",
                "InfraRsDomP",
                "InfraRtAttEntP",
                "InfraRtStAttEntPAtt",
                "InfraStorage"
            },
            new string[]{"access-connectivity-l1","access-connectivity-l2","admin"},
            new AciPropertyMeta[]
            {
                ConfigIssuesMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta
,OwnerTagMeta,RnMeta,StatusMeta,UidMeta
            }
        );
    }
}
