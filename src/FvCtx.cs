/*
 * Models one fvCtx managed object: it holds the object's attributes, exchanges them as XML and
 * tracks which writable ones were changed. Static AciPropertyMeta and AciMoMeta fields describe
 * each attribute's XML name, access type and allowed values, plus the naming pattern and possible
 * child classes. Setters check a new value against its RegularExpression attribute and then set a
 * bit in dirtyMask0, and WriteXml reads those bits so the Dirty option emits only changed
 * attributes. LoadFromXml assigns fields directly from reader attributes, bypassing the setters,
 * so loaded values are neither validated nor marked dirty, and it builds nested children
 * recursively through ClassFactory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Each instance is one fvCtx node whose relative name is "ctx-" followed by Name, as both
    /// MakeRn and the Meta pattern "ctx-{name}" produce.
    /// </summary>
    public class FvCtx : ManagedObject {

        /// <summary>
        /// Holds the same two privilege names that Meta receives, but Meta gets its own array
        /// literal, so changing elements here does not change Meta's copy.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","tenant-connectivity-l3" };
        /// <summary>
        /// The pattern here has no anchors, while the Descr property's attribute adds ^ and $; with
        /// a count starting at zero, an empty description is allowed.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta      = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta         =  new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// These three words are also the only values the KnwMcastAct setter's anchored regex
        /// accepts.
        /// </summary>
        public static readonly AciPropertyMeta KnwMcastActMeta=     new AciPropertyMeta("KnwMcastAct", "knwMcastAct", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue","deny","permit"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta      = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
        /// <summary>
        /// modTs is read-only, and nothing in this class checks a loaded modTs against this pattern
        /// or the "never" value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta      = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta   = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// AccessType.Naming marks the property that fills {name} in "ctx-{name}"; unlike Descr,
        /// its pattern needs at least one character.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta       =     new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\._a-zA-Z0-9]{1,64}", new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta   = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta   = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// The same three values are enforced by the PcEnfPref setter's regex.
        /// </summary>
        public static readonly AciPropertyMeta PcEnfPrefMeta  = new AciPropertyMeta("PcEnfPref", "pcEnfPref", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue","enforced","unenforced"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PcTagMeta      = new AciPropertyMeta("PcTag", "pcTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"any"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta         =  new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ScopeMeta      = new AciPropertyMeta("Scope", "scope", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"},new string[]{"0-16777215"});
        /// <summary>
        /// Seg and Uid are the only numeric properties, typed uint and ushort, and LoadFromXml
        /// parses them with XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta SegMeta        = new AciPropertyMeta("Seg", "seg", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-separated actions, for example "created,modified"; status has
        /// no setter here and is written whenever dirty bit 4 is set.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta     = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta        = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});


        /// <summary>
        /// Ties the class name "fvCtx" to its rn pattern, lists the class names a child may have,
        /// repeats the privilege list and gathers all sixteen property metas in declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvCtx", "fvCtx", "ctx-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput , new string[]{ "DnsLbl","FaultCounts","FaultDelegate","FaultInst","FvRsBgpCtxPol","FvRsCtxMcastTo","FvRsCtxMonPol","FvRsCtxToEpRet","FvRsOspfCtxPol","FvRtCtx","FvRtEctx","FvRtInstPCtx","FvRtOoBCtx","FvRtSrcToCtx","HealthInst","HealthNodeInst","L2IngrBytesAg15min","L2IngrBytesAg1d","L2IngrBytesAg1h","L2IngrBytesAg1mo","L2IngrBytesAg1qtr","L2IngrBytesAg1w","L2IngrBytesAg1year","L2IngrBytesAgHist15min","L2IngrBytesAgHist1d","L2IngrBytesAgHist1h","L2IngrBytesAgHist1mo","L2IngrBytesAgHist1qtr","L2IngrBytesAgHist1w","L2IngrBytesAgHist1year","L2IngrBytesPart15min","L2IngrBytesPart1d","L2IngrBytesPart1h","L2IngrBytesPart1mo","L2IngrBytesPart1qtr","L2IngrBytesPart1w","L2IngrBytesPart1year","L2IngrBytesPart5min","L2IngrBytesPartHist15min","L2IngrBytesPartHist1d","L2IngrBytesPartHist1h","L2IngrBytesPartHist1mo","L2IngrBytesPartHist1qtr","L2IngrBytesPartHist1w","L2IngrBytesPartHist1year","L2IngrBytesPartHist5min","L2IngrPktsAg15min","L2IngrPktsAg1d","L2IngrPktsAg1h","L2IngrPktsAg1mo","L2IngrPktsAg1qtr","L2IngrPktsAg1w","L2IngrPktsAg1year","L2IngrPktsAgHist15min","L2IngrPktsAgHist1d","L2IngrPktsAgHist1h","L2IngrPktsAgHist1mo","L2IngrPktsAgHist1qtr","L2IngrPktsAgHist1w","L2IngrPktsAgHist1year","L2IngrPktsPart15min","L2IngrPktsPart1d","L2IngrPktsPart1h","L2IngrPktsPart1mo","L2IngrPktsPart1qtr","L2IngrPktsPart1w","L2IngrPktsPart1year","L2IngrPktsPart5min","L2IngrPktsPartHist15min","L2IngrPktsPartHist1d","L2IngrPktsPartHist1h","L2IngrPktsPartHist1mo","L2IngrPktsPartHist1qtr","L2IngrPktsPartHist1w","L2IngrPktsPartHist1year","L2IngrPktsPartHist5min","SnmpCtxP","VnsAbsCfgRel","VnsAbsFolder","VnsAbsParam","VnsCFolder","VnsCParam","VnsCRel","VnsCfgRelInst","VnsFolderInst","VnsGFolder","VnsGParam","VnsGRel","VnsParamInst","VzAny"}, new string[]{"admin","tenant-connectivity-l3"}, new AciPropertyMeta[]{ DescrMeta, DnMeta, KnwMcastActMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcEnfPrefMeta, PcTagMeta, RnMeta, ScopeMeta, SegMeta, StatusMeta, UidMeta });

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back only under
        /// WriteXmlOption.All; it has no dirty bit.
        /// </summary>
        private string childAction;
#region Property descr
        /// <summary>
        /// This class's own dirty bits start at 0x10 because WriteXml uses 1, 2, 4 and 8 for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        /* RegEx %%[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}%% */
        private string descr;

        /// <summary>
        /// The setter's Validator.ValidateProperty call checks this attribute, and the anchors
        /// force the whole value to match, so a 129-character description throws
        /// ValidationException.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
    
            set
            {
                // Validation runs first, so a rejected value throws before the dirty bit or the
                // field changes; RegularExpressionAttribute does not test null or empty strings,
                // so those pass.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName = "Descr"});
                // The bit is set even when the new value equals the old one, so a later Dirty
                // write still includes descr.
                dirtyMask0 |= FLD_MASK0_DESCR;
        
                descr = value;
            }
        }

#endregion

#region Property dn
#endregion

#region Property knwMcastAct
        private const uint FLD_MASK0_KNWMCASTACT = 0x20;
        /* RegEx %%(defaultValue|deny|permit)%% */
        private string knwMcastAct;

        /// <summary>
        /// Matching is case-sensitive, so "Permit" is rejected while "permit" passes.
        /// </summary>
        [RegularExpression(@"^(defaultValue|deny|permit)$")]
        public string KnwMcastAct
        {
            get
            {
                return knwMcastAct;
            }
    
            set
            {
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName = "KnwMcastAct"});
                dirtyMask0 |= FLD_MASK0_KNWMCASTACT;
        
                knwMcastAct = value;
            }
        }

#endregion

#region Property lcOwn
        private string lcOwn;

        /// <summary>
        /// Has no setter; the value comes only from LoadFromXml and is written only under
        /// WriteXmlOption.All, like the other read-only properties.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

#endregion

#region Property modTs
        private string modTs;

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

#endregion

#region Property monPolDn
        private string monPolDn;

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

#endregion

#region Property name
        private const uint FLD_MASK0_NAME = 0x40;
        /* RegEx %%[\-\._a-zA-Z0-9]{1,64}%% */
        private string name;

        /// <summary>
        /// "vrf_1" passes, while "vrf 1" fails because space is not in the character class.
        /// </summary>
        [RegularExpression(@"^[\-\._a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
    
            set
            {
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName = "Name"});
                // Changing Name changes what MakeRn returns but leaves the stored dn and rn fields
                // as they were.
                dirtyMask0 |= FLD_MASK0_NAME;
        
                name = value;
            }
        }

#endregion

#region Property ownerKey
        private const uint FLD_MASK0_OWNERKEY = 0x80;
        /* RegEx %%[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}%% */
        private string ownerKey;

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
    
            set
            {
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
        
                ownerKey = value;
            }
        }

#endregion

#region Property ownerTag
        private const uint FLD_MASK0_OWNERTAG = 0x100;
        /* RegEx %%[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}%% */
        private string ownerTag;

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
    
            set
            {
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
        
                ownerTag = value;
            }
        }

#endregion

#region Property pcEnfPref
        /// <summary>
        /// The highest bit in use; together with 0x1 through 0x100 it makes up the ten bits in
        /// FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_PCENFPREF = 0x200;
        private string pcEnfPref;

        [RegularExpression(@"^(defaultValue|enforced|unenforced)$")]
        public string PcEnfPref
        {
            get
            {
                return pcEnfPref;
            }
    
            set
            {
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName = "PcEnfPref"});
                dirtyMask0 |= FLD_MASK0_PCENFPREF;
        
                pcEnfPref = value;
            }
        }

#endregion

#region Property pcTag
        private string pcTag;

        public string PcTag
        {
            get
            {
                return pcTag;
            }
        }

#endregion

#region Property rn

#endregion

#region Property scope
        private string scope;

        public string Scope
        {
            get
            {
                return scope;
            }
        }

#endregion

#region Property seg
        /// <summary>
        /// Written with XmlConvert.ToString, but only under All and only when xtraProperty has no
        /// "Seg" entry.
        /// </summary>
        private uint seg;

        public uint Seg
        {
            get
            {
                return seg;
            }
        }

#endregion

#region Property status

#endregion

#region Property uid
        /// <summary>
        /// A uid above 65535, such as 70000, overflows ushort in LoadFromXml and is kept in
        /// xtraProperty instead of here.
        /// </summary>
        private ushort uid;

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

#endregion

#region Child managed classes

#endregion
        /// <summary>
        /// Exposes the loaded childAction without allowing it to be set.
        /// </summary>
        protected internal string ChildAction { get { return childAction;} } 
        /// <summary>
        /// Leaves the object unattached, with every field null or zero until it is set or loaded.
        /// </summary>
        public FvCtx()
        {
            }
            /// <summary>
            /// pMo must not be null, because its AddManagedObject is called directly.
            /// </summary>
            public FvCtx(ManagedObject pMo)
            {
                // The parent link is set before the parent registers this object as its child.
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }

        /// <summary>
        /// 0x3FF sets bits 0 through 9, covering dn, rn, status, the extra properties and the six
        /// writable properties.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FF;
        /// <summary>
        /// After this call, a Dirty write emits every attribute guarded by a dirty bit, which is
        /// all but childAction and the read-only ones.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends straight to the child list without setting a parent link, unlike the pMo
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
        child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own element name "fvCtx".
            WriteXml(w, "fvCtx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with no changes, nothing is written, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction and read-only attributes appear only under All; the others appear under
            // any option except Dirty, or under Dirty when their bit is set.
            if (option == WriteXmlOption.All)
            {
                // A null field is written as an empty attribute value.
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 1 stands for dn, which has no setter in this class.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_KNWMCASTACT) != 0))
            {
                w.WriteAttributeString("knwMcastAct", knwMcastAct);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PCENFPREF) != 0))
            {
                w.WriteAttributeString("pcEnfPref", pcEnfPref);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pcTag", pcTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
            {
                // If rn is empty, it is derived from dn by deleting everything up to the last '/'
                // that lies outside square brackets. The balancing group d counts open brackets,
                // and the (?(d)(?!)) test rejects a slash at nonzero depth. For example,
                // "uni/tn-a/ctx-[x/y]" yields "ctx-[x/y]", and a dn with no such slash is returned
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scope", scope);
            }
            // LoadFromXml's catch stores an unparsable seg under "Seg", and the loop below writes
            // that key, so this skip keeps seg from being written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Seg"))
            {
                w.WriteAttributeString("seg", XmlConvert.ToString(seg));
            }
            // Bit 4 stands for status.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 8 covers all extra properties as one group; no setter here sets it, only
            // MarkDirty does.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach(var k in xtraProperty.Keys)
                {
                    // Lowering the first character turns the stored capitalized keys back into
                    // attribute-style names.
                    w.WriteAttributeString(Utils.FirstCharLower(k),xtraProperty[k]);
                }
            }
            // Children are written after all attributes, because XmlWriter accepts no attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each case assigns the field directly, so no validation runs and no dirty bit
                    // is set.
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
                            case "knwMcastAct":
                            knwMcastAct = r.Value;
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
                            case "pcEnfPref":
                            pcEnfPref = r.Value;
                            break;
                            case "pcTag":
                            pcTag = r.Value;
                            break;
                            case "rn":
                            // The derivation needs dn to have been read already, so it only takes
                            // effect when the dn attribute comes before rn in the element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            case "scope":
                            scope = r.Value;
                            break;
                            case "seg":
                                // XmlConvert throws on text such as "abc" or on values beyond
                                // uint, and the catch below handles it.
                                seg = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "status":
                            status = r.Value;
                            break;
                            case "uid":
                                uid = XmlConvert.ToUInt16(r.Value);
                                break;
                        default:
                            // Unknown attributes are kept under a capitalized key and later
                            // written back by WriteXml.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case, such as a failed seg or uid parse, lands here,
                    // and the raw text is stored by indexer assignment.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // following sibling content.
            if (empty) return;
            while (r.Read())
            {
                // Returns at the first EndElement it reads, which is this element's own end tag as
                // long as each nested LoadFromXml reads through its own end tag, as this method
                // does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the child's class, and the child parses its own
                // attributes and subtree with the same handle.
                AciBase _ = ClassFactory.CreateObject(r.Name);
                child.Add(_);
                _.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // A Name of "blue" gives "ctx-blue", and a null name gives just "ctx-".
            return string.Format("ctx-{0}",name);
        }
        public string MakePDn()
        {
            // Returns the literal "None" whatever the object's state.
            return string.Format("None");
        }
    }
}
