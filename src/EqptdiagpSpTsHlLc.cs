/*
 * Models one managed object that can be read from and written to XML. Static metadata records each
 * attribute's wire name, access type and allowed pattern; private fields hold the values;
 * validated setters flag each change in an inherited dirty bitmask. LoadFromXml fills the fields
 * straight from attributes without validation, keeps unknown or unparseable attributes in an
 * extra-property map, and recurses into child elements. WriteXml reverses this, deciding per
 * attribute from the write option and the dirty bits whether to emit it, then writes the children.
 * MarkDirty sets every mask bit, and MakeRn builds the relative name from Name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci
{
    public class EqptdiagpSpTsHlLc : ManagedObject
    {
        /// <summary>
        /// Meta gets its own array with the same five privilege names, so editing this public array
        /// does not change what Meta holds.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" };

        /// <summary>
        /// ActnFailBm, DiagsBm and FullBm share one pattern: up to six comma-terminated entries
        /// from the listed words, then at most one more, so seven items at most. For example,
        /// "cpu,asic" matches as "cpu," plus "asic", and the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {  },  new string[] {"0-4294967295"  });
        /// <summary>
        /// AdminSt has no pattern here; its allowed values come only from the four listed words,
        /// which the AdminSt property's attribute repeats as an anchored alternation.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend"  },   new string[] {"0-4294967295"  });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  },  new string[] {"0-4294967295"  });
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {  },  new string[] {"0-4294967295"  });
        /// <summary>
        /// Dn and Rn are the only metas that pass numbers (0 and 256) in the two slots the other
        /// metas leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"  });
        /// <summary>
        /// The pattern requires the dot after the seconds, while the three digits after it are
        /// optional; the schedule words are kept in a separate list here.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"  },   new string[] {"0-4294967295"  });
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {  },  new string[] {"0-4294967295"  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  },   new string[] {"0-4294967295"  });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  },   new string[] {"0-4294967295"  });
        /// <summary>
        /// Name is the only meta with the Naming access type, and its value is what MakeRn
        /// substitutes into the "spHlLcDiags-{name}" template given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  },  new string[] {"0-4294967295"  });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  },  new string[] {"0-4294967295"  });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  },  new string[] {"0-4294967295"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"  });
        /// <summary>
        /// Status allows up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },  new string[] {"0-4294967295"  });
        /// <summary>
        /// Uid is the only meta typed as ushort; every other meta here is typed as string.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },  new string[] {"0-4294967295"  });

        /// <summary>
        /// Meta lists all fifteen property metas in alphabetical order of name; its rn template
        /// matches the format string used by MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpSpTsHlLc", "eqptdiagpSpTsHlLc", "spHlLcDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" }, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

        /// <summary>
        /// These fields hold raw attribute text; LoadFromXml assigns them directly, bypassing the
        /// regex checks that the public setters apply.
        /// </summary>
        private string actnFailBm;
        private string adminSt;
        private string childAction;
        private string descr;
        private string diagsBm;
        private string freq;
        private string fullBm;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Parsed from the uid attribute with XmlConvert.ToUInt16, so only 0 to 65535 fit; any
        /// other text ends up in the extra-property map instead.
        /// </summary>
        private ushort uid;

        private static Dictionary<string, int> propertyIndex;

#pragma warning disable 219
        /// <summary>
        /// Each writable property owns one bit, from 16 upward; WriteXml tests bits 1, 2, 4 and 8
        /// as literals for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_ADMINST =                                                                                                16U;
        const uint FLD_MASK0_DESCR =                                                                                                  32U;
        const uint FLD_MASK0_DIAGSBM =                                                                                                64U;
        const uint FLD_MASK0_FREQ =                                                                                                  128U;
        const uint FLD_MASK0_FULLBM =                                                                                                256U;
        const uint FLD_MASK0_NAME =                                                                                                  512U;
        const uint FLD_MASK0_OWNERKEY =                                                                                             1024U;
        const uint FLD_MASK0_OWNERTAG =                                                                                             2048U;
        /// <summary>
        /// 4095 is the sum of the twelve bits from 1 to 2048, so assigning it sets the four literal
        /// bits and the eight property bits at once.
        /// </summary>
        const uint FLD_MASK0 =                                                                                                      4095U;
#pragma warning restore 219

        /// <summary>
        /// Creates a detached object with no parent; LoadFromXml or the setters fill it in later.
        /// </summary>
        public EqptdiagpSpTsHlLc()
        {
        }
        
        /// <summary>
        /// Links both ways: the new object records its parent first, then the parent adds it to its
        /// own collection.
        /// </summary>
        public EqptdiagpSpTsHlLc(ManagedObject pMo)
        {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the mask rather than ORing into it, so afterwards a Dirty write emits every
        /// mask-gated attribute no matter which setters ran.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
            
        /// <summary>
        /// Read-only from outside; its value arrives only through LoadFromXml, and WriteXml emits
        /// it only under the All option.
        /// </summary>
        public string ActnFailBm
        {
            get
            {
                return this.actnFailBm;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
            set
            {
                // Naming the member lets the validator find the RegularExpression attribute above.
                // A non-matching value throws ValidationException before the dirty bit or field
                // changes, so the object stays as it was. For example, "restart" throws, while
                // "stop" is stored and sets bit 16.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "AdminSt" });
                dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }

        /// <summary>
        /// Visible only within the assembly and to derived types; set only by LoadFromXml and
        /// written only under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Descr and OwnerKey accept up to 128 characters from a fixed printable set, and the empty
        /// string matches.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        /// <summary>
        /// Uses the same list pattern as the DiagsBm meta, anchored so the whole value must match,
        /// for example "none" or "sys-mem,cpu".
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
        public string DiagsBm
        {
            get
            {
                return this.diagsBm;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "DiagsBm" });
                dirtyMask0 |= FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }

        /// <summary>
        /// Accepts either the duration form or one of the schedule words. For example, "every1hr"
        /// matches, and so does "1:00:00:00.000", traced as count 1, then 00, 00, 00, then ".000".
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
        public string Freq
        {
            get
            {
                return this.freq;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Freq" });
                dirtyMask0 |= FLD_MASK0_FREQ;
                this.freq = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
        public string FullBm
        {
            get
            {
                return this.fullBm;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "FullBm" });
                dirtyMask0 |= FLD_MASK0_FULLBM;
                this.fullBm = value;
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
        /// Changing Name changes what MakeRn returns and sets bit 512, so a Dirty write resends it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        
        /// <summary>
        /// OwnerTag allows at most 64 characters, from the same character set that OwnerKey allows
        /// up to 128 of.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// Stays 0 when the uid attribute is absent or fails to parse during LoadFromXml.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Appends to the inherited child list without setting this object as the child's parent,
        /// unlike the parenting constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        /// <summary>
        /// Supplies this class's own element name; the overload below does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptdiagpSpTsHlLc", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under the Dirty option with nothing changed, no element is written at all, not even
            // an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
                
            // Read-only attributes (actnFailBm, childAction, lcOwn, modTs, uid) appear only under
            // All. Writable ones appear under any option except Dirty, and under Dirty only when
            // their bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("actnFailBm", this.actnFailBm);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
            {
                 w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                 w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)
            {
                 w.WriteAttributeString("diagsBm", this.diagsBm);
            }
            // Bit 1 stands for dn; no setter in this class sets it, so within this class only
            // MarkDirty makes dn appear in a Dirty write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0)
            {
                 w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FREQ) != 0)
            {
                 w.WriteAttributeString("freq", this.freq);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0)
            {
                 w.WriteAttributeString("fullBm", this.fullBm);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0)
            {
                 // When rn is empty but dn is known, rn is derived by removing everything up to
                 // the last slash outside square brackets. The balancing groups push on "[" and
                 // pop on "]", and the conditional rejects any position still inside brackets. For
                 // example, dn "a/b-1/c-[x/y]" gives "c-[x/y]", because the final slash sits at
                 // depth one and is passed over.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // Bit 4 stands for status; as with dn and rn, no setter here sets it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0)
            {
                 w.WriteAttributeString("status", this.status);
            }
            // Skipped when the extra-property map holds "Uid", which happens when the uid
            // attribute failed to parse. The map loop below writes that raw text as an attribute,
            // so writing uid here too would produce the attribute twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((ushort)uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0)
            {
                // Extra keys were stored through Utils.FirstCharUpper on load and pass through
                // Utils.FirstCharLower here, in the dictionary's enumeration order. Under Dirty
                // the whole group is gated by bit 8.
                foreach (String key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after all attributes, because XmlWriter needs attributes written
            // before any child content; the same option is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element. Without it, the child loop
            // below would run past a self-closing element and consume its following siblings and
            // the parent's end tag.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before attributes and children are read, and the same handle is
            // passed to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // No validation happens here, so values outside the setter patterns are kept
                    // as read, and no dirty bits are set.
                    switch (r.Name)
                    {      
                        case "actnFailBm":
                            this.actnFailBm = r.Value;
                            break;  
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;  
                        case "childAction":
                            this.childAction = r.Value;
                            break;  
                        case "descr":
                            this.descr = r.Value;
                            break;  
                        case "diagsBm":
                            this.diagsBm = r.Value;
                            break;  
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freq":
                            this.freq = r.Value;
                            break;  
                        case "fullBm":
                            this.fullBm = r.Value;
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;  
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;  
                         case "rn":
                            // Depends on attribute order: dn must already have been read for an
                            // empty rn to be derived from it; otherwise rn stays empty. WriteXml
                            // emits dn before rn, so its own output round-trips.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;   
                        case "status":
                            this.status = r.Value;
                            break;  
                        case "uid":
                            // Non-numeric or out-of-range text such as "70000" throws here; the
                            // catch then stores it under "Uid" in the extra map, and uid keeps its
                            // earlier value.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;  
                        default:
                            // Add throws when the key is already present, for example when two
                            // attributes map to the same upper-cased name; the catch then
                            // overwrites, so the later attribute wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } 
                } catch (Exception) {            
                    // Catches any failure from the cases above and keeps the raw value under the
                    // upper-cased name instead of aborting the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no children and no end tag to consume.
            if (isEmpty)
            {
                return;
            }
            
            // Reads until this element's end tag, skipping text, whitespace and comments. Each
            // child element is created from its tag name, added, then loaded recursively, which
            // leaves the reader at that child's end so this loop resumes with the next node.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);                
            }
        }
        
        /// <summary>
        /// With Name "d1" this gives "spHlLcDiags-d1"; a null Name gives "spHlLcDiags-", because
        /// string.Format renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("spHlLcDiags-{0}",this.name);
        }
        

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state, without reading any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
