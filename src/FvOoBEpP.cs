/*
 * Holds one "fvOoBEpP" object in a managed object tree, with state read from XML and written back
 * to XML. LoadFromXml copies each attribute of the current element into a private field and keeps
 * unknown or unparsable attributes in xtraProperty. It then creates one child per nested element
 * through ClassFactory and lets each child load itself. WriteXml writes the element back, adding
 * the attributes only under WriteXmlOption.All, and then hands the children to childWriteXml. The
 * static property metas and Meta describe each property's names, access type, pattern and named
 * values, while MakeRn and MakePDn build the key-based name "oob-[key]" under "uni/epp".
 */
namespace Calranex.Aci {
    using System.Linq;
    using System.Text.RegularExpressions;
    using System;
    using System.Xml;
    /// <summary>
    /// The class adds no checks of its own: it keeps parsed attribute text and two numbers, and
    /// leaves parent links, child lists, dirty state and the handle to the ManagedObject members it
    /// calls.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2243:AttributeStringLiteralsShouldParseCorrectly", Justification="This is auto generated class")]
    public class FvOoBEpP : ManagedObject {
        /// <summary>
        /// Leaves every field at its default, null for the strings and 0 for ctxSeg and l2FDSeg,
        /// and attaches to no parent, so MakeRn gives "oob-[]" until a key is loaded.
        /// </summary>
        public FvOoBEpP() {
        }
        
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so both
        /// directions are linked when the constructor ends; pMo.AddManagedObject is called on the
        /// argument, so a null pMo throws NullReferenceException.
        /// </summary>
        public FvOoBEpP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Does the same two steps as the parent-only constructor, then stores the naming key after
        /// AddManagedObject has already run. EpgPKey has no setter, so apart from LoadFromXml this
        /// is the only place that gives the key a value. For example, epgPKey "k" makes MakeRn
        /// return "oob-[k]".
        /// </summary>
        public FvOoBEpP(ManagedObject pMo, string epgPKey) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.epgPKey = epgPKey;
        }
        
        /// <summary>
        /// Assigns the whole constant instead of OR-ing bits into it, so any earlier value of
        /// dirtyMask0 is replaced. WriteXml with WriteXmlOption.Dirty checks IsDirty before it
        /// writes anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Binary 1111, the four lowest bits, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        string bdDefDn;
        public string BdDefDn {
            get {
                return this.bdDefDn;
            }
        }
        
        string bdDefStQual;
        public string BdDefStQual {
            get {
                return this.bdDefStQual;
            }
        }
        
        /// <summary>
        /// Unlike every other property here, ChildAction is protected internal, yet the childAction
        /// attribute is still loaded and written like the public ones.
        /// </summary>
        string childAction;
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        string ctxDefDn;
        public string CtxDefDn {
            get {
                return this.ctxDefDn;
            }
        }
        
        string ctxDefStQual;
        public string CtxDefStQual {
            get {
                return this.ctxDefStQual;
            }
        }
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 in LoadFromXml, so it stays 0 until a valid ctxSeg
        /// attribute arrives; text that fails to parse leaves it unchanged and goes to xtraProperty
        /// instead.
        /// </summary>
        UInt32 ctxSeg;
        public UInt32 CtxSeg {
            get {
                return this.ctxSeg;
            }
        }
        
        string deplSt;
        public string DeplSt {
            get {
                return this.deplSt;
            }
        }
        
        string descr;
        public string Descr {
            get {
                return this.descr;
            }
        }
        
        string enfPref;
        public string EnfPref {
            get {
                return this.enfPref;
            }
        }
        
        string epgDn;
        public string EpgDn {
            get {
                return this.epgDn;
            }
        }
        
        /// <summary>
        /// The naming key that MakeRn wraps in square brackets after "oob-".
        /// </summary>
        string epgPKey;
        public string EpgPKey {
            get {
                return this.epgPKey;
            }
        }
        
        UInt32 l2FDSeg;
        public UInt32 L2FDSeg {
            get {
                return this.l2FDSeg;
            }
        }
        
        string l3CtxEncap;
        public string L3CtxEncap {
            get {
                return this.l3CtxEncap;
            }
        }
        
        string lcOwn;
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        string modTs;
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        string monPolDn;
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        string name;
        public string Name {
            get {
                return this.name;
            }
        }
        
        string operSt;
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        
        string ownerKey;
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
        }
        
        string ownerTag;
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
        }
        
        string pcTag;
        public string PcTag {
            get {
                return this.pcTag;
            }
        }
        
        string prio;
        public string Prio {
            get {
                return this.prio;
            }
        }
        
        string scopeId;
        public string ScopeId {
            get {
                return this.scopeId;
            }
        }
        
        /// <summary>
        /// Holds the same single privilege, "admin", as the array passed to Meta, but it is a
        /// separate array instance, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"
            };
        
        /// <summary>
        /// Each property meta gives the .NET property name, the XML attribute name, the CLR type,
        /// the version constant and an access type. The trailing arguments give, where set, a 0 and
        /// 256 pair, a pattern, a list of named values and a range list; the range list is mostly
        /// "0-4294967295", the full UInt32 span.
        /// </summary>
        public static readonly  AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "default-target", 
                    "defaultValue", 
                    "mismatch-target", 
                    "none"
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "default-target", 
                    "defaultValue", 
                    "mismatch-target", 
                    "none"
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "deployable", 
                    "not-deployable"
                }, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// The pattern allows 0 to 128 characters drawn from letters, digits, space and the listed
        /// punctuation; a double quote, an apostrophe, angle brackets and square brackets are not
        /// in the set.
        /// </summary>
        public static readonly  AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta EnfPrefMeta = new AciPropertyMeta("EnfPref", "enfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "hw", 
                    "sw"
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// This is the only meta with AccessType.Naming, and Meta's rn format "oob-{[EpgPKey]}"
        /// refers to it by its property name.
        /// </summary>
        public static readonly  AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta L2FDSegMeta = new AciPropertyMeta("L2FDSeg", "l2FDSeg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// The pattern accepts "unknown", or vlan-, vxlan- or nvgre- followed by a number whose
        /// first digit is 1 to 9: "vxlan-5000" fits, while "vlan-07" does not.
        /// </summary>
        public static readonly  AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "implicit", 
                    "local", 
                    "policy", 
                    "replica", 
                    "resolveOnBehalf"
                }, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a two-digit day, a T,
        /// hours from 00 to 23, minutes and seconds, then an optional three-digit fraction and an
        /// optional offset that can only start with "+". The named values "never" and
        /// "defaultValue" are listed beside it.
        /// </summary>
        public static readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue", 
                    "never"
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// Name is narrower than Descr: it allows at most 64 characters and only letters, digits,
        /// hyphen, period, colon and underscore, so even a space is rejected by the pattern.
        /// </summary>
        public static readonly  AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "allocated", 
                    "deallocated", 
                    "defaultValue"
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// OwnerTag uses the same character set as OwnerKey and Descr, but stops at 64 characters
        /// instead of 128.
        /// </summary>
        public static readonly  AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "any"
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "level1", 
                    "level2", 
                    "level3", 
                    "unspecified"
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// ScopeId is the only meta with a different range, 1-16777215 instead of 0-4294967295,
        /// even though the field is a string that LoadFromXml stores without parsing.
        /// </summary>
        public static readonly  AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue"
                }, new string[] {
                    "1-16777215"
                });
        
        /// <summary>
        /// The pattern allows up to two comma-terminated entries of created, modified or deleted,
        /// followed by at most one more, as in "created,modified". The status field it describes is
        /// not declared here, so it comes from the base class, and WriteXml and LoadFromXml both
        /// use it.
        /// </summary>
        public static readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// The class meta's rn format "oob-{[EpgPKey]}" matches what MakeRn builds, its access type
        /// is OutputOnly, and it takes a list of class names, the "admin" privilege, and all 25
        /// property metas above in alphabetical order.
        /// </summary>
        public static readonly  AciMoMeta Meta = new AciMoMeta("FvOoBEpP", "fvOoBEpP", "oob-{[EpgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    "DhcpInfraProvPDef", 
                    "DhcpProvAddrDef", 
                    "FaultCounts", 
                    "FaultDelegate", 
                    "FaultInst", 
                    "FvAttEntPDepl", 
                    "FvCompIssues", 
                    "FvConfigLocale", 
                    "FvDomCont", 
                    "FvExtLocaleCont", 
                    "FvExtNwDepl", 
                    "FvInfraDepl", 
                    "FvLEpP", 
                    "FvLocale", 
                    "FvMgmtDepl", 
                    "FvNwIssues", 
                    "FvPolResolver", 
                    "FvREpPCont", 
                    "FvRsEPgDefToL2Dom", 
                    "FvRsEPgDefToL3Dom", 
                    "FvRsEppToMonPol", 
                    "FvRtARemoteHostToEpp", 
                    "FvRtClientGrpToEpp", 
                    "FvRtCtxToEpP", 
                    "FvRtFvEppOob", 
                    "FvRtMonToFvEppOob", 
                    "FvRtMonToFvEppOobEvent", 
                    "FvRtNtpProvToEpp", 
                    "FvRtProfileToEpp", 
                    "FvRtVlanEppAtt", 
                    "FvRtVxlanEppAtt", 
                    "FvStDepl", 
                    "FvStorageIssues", 
                    "FvSvcDepl", 
                    "FvtopoEpCont", 
                    "HealthInst", 
                    "L2IngrBytesAg15min", 
                    "L2IngrBytesAg1d", 
                    "L2IngrBytesAg1h", 
                    "L2IngrBytesAg1mo", 
                    "L2IngrBytesAg1qtr", 
                    "L2IngrBytesAg1w", 
                    "L2IngrBytesAg1year", 
                    "L2IngrBytesAgHist15min", 
                    "L2IngrBytesAgHist1d", 
                    "L2IngrBytesAgHist1h", 
                    "L2IngrBytesAgHist1mo", 
                    "L2IngrBytesAgHist1qtr", 
                    "L2IngrBytesAgHist1w", 
                    "L2IngrBytesAgHist1year", 
                    "L2IngrBytesPart15min", 
                    "L2IngrBytesPart1d", 
                    "L2IngrBytesPart1h", 
                    "L2IngrBytesPart1mo", 
                    "L2IngrBytesPart1qtr", 
                    "L2IngrBytesPart1w", 
                    "L2IngrBytesPart1year", 
                    "L2IngrBytesPart5min", 
                    "L2IngrBytesPartHist15min", 
                    "L2IngrBytesPartHist1d", 
                    "L2IngrBytesPartHist1h", 
                    "L2IngrBytesPartHist1mo", 
                    "L2IngrBytesPartHist1qtr", 
                    "L2IngrBytesPartHist1w", 
                    "L2IngrBytesPartHist1year", 
                    "L2IngrBytesPartHist5min", 
                    "L2IngrPktsAg15min", 
                    "L2IngrPktsAg1d", 
                    "L2IngrPktsAg1h", 
                    "L2IngrPktsAg1mo", 
                    "L2IngrPktsAg1qtr", 
                    "L2IngrPktsAg1w", 
                    "L2IngrPktsAg1year", 
                    "L2IngrPktsAgHist15min", 
                    "L2IngrPktsAgHist1d", 
                    "L2IngrPktsAgHist1h", 
                    "L2IngrPktsAgHist1mo", 
                    "L2IngrPktsAgHist1qtr", 
                    "L2IngrPktsAgHist1w", 
                    "L2IngrPktsAgHist1year", 
                    "L2IngrPktsPart15min", 
                    "L2IngrPktsPart1d", 
                    "L2IngrPktsPart1h", 
                    "L2IngrPktsPart1mo", 
                    "L2IngrPktsPart1qtr", 
                    "L2IngrPktsPart1w", 
                    "L2IngrPktsPart1year", 
                    "L2IngrPktsPart5min", 
                    "L2IngrPktsPartHist15min", 
                    "L2IngrPktsPartHist1d", 
                    "L2IngrPktsPartHist1h", 
                    "L2IngrPktsPartHist1mo", 
                    "L2IngrPktsPartHist1qtr", 
                    "L2IngrPktsPartHist1w", 
                    "L2IngrPktsPartHist1year", 
                    "L2IngrPktsPartHist5min", 
                    "MgmtInstPDef", 
                    "QosCustomPolDef"
                }, new string[] {
                    "admin"
                }, new AciPropertyMeta[] {
                    BdDefDnMeta, 
                    BdDefStQualMeta, 
                    CtxDefDnMeta, 
                    CtxDefStQualMeta, 
                    CtxSegMeta, 
                    DeplStMeta, 
                    DescrMeta, 
                    DnMeta, 
                    EnfPrefMeta, 
                    EpgDnMeta, 
                    EpgPKeyMeta, 
                    L2FDSegMeta, 
                    L3CtxEncapMeta, 
                    LcOwnMeta, 
                    ModTsMeta, 
                    MonPolDnMeta, 
                    NameMeta, 
                    OperStMeta, 
                    OwnerKeyMeta, 
                    OwnerTagMeta, 
                    PcTagMeta, 
                    PrioMeta, 
                    RnMeta, 
                    ScopeIdMeta, 
                    StatusMeta
                });

        /// <summary>
        /// Appends mo to the child list after a cast, so mo must be an AciBase or the cast throws
        /// InvalidCastException. Unlike the parent-taking constructors, it calls neither
        /// SetParentManagedObject nor AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Uses "fvOoBEpP" as the element name, the same name Meta gives the class, and passes the
        /// work to the overload below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {WriteXml(w, "fvOoBEpP", option);}
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty and no dirty state, nothing is written at all, not even
            // the start tag, and the children are skipped too, because childWriteXml is only
            // reached further down.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // Each attribute below is written only under WriteXmlOption.All, so with any other
            // option the element carries none of this class's attributes and only wraps what
            // childWriteXml writes. The order follows the property metas, with childAction placed
            // between bdDefStQual and ctxDefDn.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdDefDn", bdDefDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdDefStQual", bdDefStQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDefDn", ctxDefDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDefStQual", ctxDefStQual);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString is the counterpart of the XmlConvert.ToUInt32 call in
                // LoadFromXml, so a written value such as 4096 reads back as the same UInt32.
                w.WriteAttributeString("ctxSeg", XmlConvert.ToString((UInt32) ctxSeg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("deplSt", deplSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("enfPref", enfPref);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("epgDn", epgDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("epgPKey", epgPKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("l2FDSeg", XmlConvert.ToString((UInt32) l2FDSeg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("l3CtxEncap", l3CtxEncap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcTag", pcTag);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("prio", prio);
            }
            if (option == WriteXmlOption.All) {
                // The same fallback as in LoadFromXml: with no rn but a dn of "uni/epp/oob-[x]",
                // the rn written is "oob-[x]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scopeId", scopeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, after its attributes and before the end
            // tag, with the same option passed on.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element, since the method
        /// reads IsEmptyElement and then steps through that element's attributes.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is also passed to the LoadFromXml of each child created below.
            this.SetHandle(Acihandle);
            // Each attribute is stored as raw text except ctxSeg and l2FDSeg, which are parsed.
            // The switch runs inside try so that one bad attribute does not stop the remaining
            // ones from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "bdDefDn":
                        bdDefDn = r.Value;
                        break;
                    case "bdDefStQual":
                        bdDefStQual = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "ctxDefDn":
                        ctxDefDn = r.Value;
                        break;
                    case "ctxDefStQual":
                        ctxDefStQual = r.Value;
                        break;
                    case "ctxSeg":
                        // A value such as "abc" or "-1" makes XmlConvert.ToUInt32 throw before the
                        // assignment, so ctxSeg keeps its old value and the catch below keeps the
                        // text.
                        ctxSeg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "deplSt":
                        deplSt = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "enfPref":
                        enfPref = r.Value;
                        break;
                    case "epgDn":
                        epgDn = r.Value;
                        break;
                    case "epgPKey":
                        epgPKey = r.Value;
                        break;
                    case "l2FDSeg":
                        l2FDSeg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "l3CtxEncap":
                        l3CtxEncap = r.Value;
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
                    case "operSt":
                        operSt = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "pcTag":
                        pcTag = r.Value;
                        break;
                    case "prio":
                        prio = r.Value;
                        break;
                    case "rn":
                        // The fallback applies only when the rn attribute is present but empty and
                        // dn is already non-empty at that point. For example, dn
                        // "uni/epp/oob-[a/b]" followed by rn "" gives "oob-[a/b]": the pattern
                        // strips the longest leading run that ends in a "/" outside square
                        // brackets, so the "/" inside the key survives. If dn has no such "/", the
                        // pattern matches nothing and rn becomes the whole dn.
                        rn = ((string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "scopeId":
                        scopeId = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    // Attributes without a field here are kept in xtraProperty under the key that
                    // Utils.FirstCharUpper makes from the attribute name, so they are not dropped.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Any exception thrown inside the switch lands here, including the parse
                    // failures above and anything thrown by the Add in the default case. The
                    // indexer then stores the raw text under the same key the default case uses.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would run
            // into the following nodes; returning here leaves the reader on the element or on its
            // last attribute.
            if (isEmptyElement) return;
            // Walks the element's content, skipping text, comments and other non-element nodes.
            // The first EndElement met here counts as this element's own end tag, which relies on
            // each child's LoadFromXml reading up to its own end tag, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class through ClassFactory.CreateObject. The child
                // joins the list before it loads, so it stays in the list even if its own
                // LoadFromXml throws.
                AciBase crt = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(crt);
                crt.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds "oob-[" + epgPKey + "]", and a null key gives "oob-[]" because string.Format
        /// writes null as empty. The brackets let the key contain "/" and still be split off a dn
        /// by the bracket-aware pattern used for rn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("{0}-[{1}]", 
                "oob",
                epgPKey);
        }
        
        /// <summary>
        /// Returns "uni/epp" whatever the fields hold, so joining MakePDn, "/" and MakeRn gives a
        /// dn such as "uni/epp/oob-[k]", which is the form the rn fallback in LoadFromXml and
        /// WriteXml splits apart again.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/{0}", 
                "epp");
        }
    }
}
