/*
 * Reads and writes one record as an XML element and tracks changed fields in the dirtyMask0 bit
 * mask. LoadFromXml copies known attributes into typed fields, keeps unknown or unparsable ones in
 * xtraProperty, and builds child elements through ClassFactory. The TDn setter and MarkDirty set
 * bits in dirtyMask0. Under the Dirty option, WriteXml then writes dn, rn, status, tDn and the
 * xtraProperty entries only where their bit is set; the remaining fields are written only under
 * All. TDn is the only settable property.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SpanRsSrcToBD : ManagedObject
    {
        public SpanRsSrcToBD()
        {
        }
        
        /// <summary>
        /// Assigns 0x1f, which sets all five bits the Dirty write checks: 0x1 dn, 0x2 rn, 0x4
        /// status, 0x8 xtraProperty and 0x10 tDn. Any higher bit set earlier is cleared. After this
        /// call, a Dirty write that passes the IsDirty check emits all five groups.
        /// </summary>
        public override void MarkDirty()
        {
            
           dirtyMask0 = FLD_MASK0;
            
        }
        /// <summary>
        /// The parent link is set first and the object is then registered with that parent.
        /// </summary>
        public SpanRsSrcToBD(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[]
        {
            "admin",
            "tenant-protocol-l2",
            
        };
        

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] { },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
            "ForceResolve",
            "forceResolve",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "defaultValue",
                "false",
                "no",
                "true",
                "yes",
            },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf",
            },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]
            {
                "defaultValue",
                "never",
            },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn",
            "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] { },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
            "RType",
            "rType",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "defaultValue",
                "local",
                "mo",
                "service",
            },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] { },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State",
            "state",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "defaultValue",
                "formed",
                "invalid-target",
                "missing-target",
                "unformed",
            },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
            "StateQual",
            "stateQual",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "default-target",
                "defaultValue",
                "mismatch-target",
                "none",
            },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",
            "tCl",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "defaultValue",
                "fvBD",
                "unspecified",
            },
            new string[] { "0-4294967295" });
        

        /// <summary>
        /// TDn is ReadWrite, and TDn is the one property in this class with a setter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",
            "tDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            0u,
            256u,
            null,
            new string[] { },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
            "TType",
            "tType",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "all",
                "defaultValue",
                "mo",
                "name",
            },
            new string[] { "0-4294967295" });
        

        /// <summary>
        /// Uid is parsed as a ushort, so only 0 to 65535 reach the field. Other text is kept in
        /// xtraProperty instead, which changes how uid is written.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid",
            "uid",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" });
        
        
        /// <summary>
        /// Kept below the fourteen property metas it lists, because static initializers run in text
        /// order and an earlier Meta would capture nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
           "SpanRsSrcToBD",
           "spanRsSrcToBD",
           "rssrcToBD",
           _VersionMeta.Version102j,
           AciMoMeta.AccessType.InputOutput,
           new string[]
           {
                "FaultCounts",
                "FaultInst",
                "HealthInst",
                
           },
           new string[]
           {
                "admin",
                "tenant-protocol-l2",
                
           },
           new AciPropertyMeta[]
           {
                DnMeta, 
                ForceResolveMeta, 
                LcOwnMeta, 
                ModTsMeta, 
                MonPolDnMeta, 
                RTypeMeta, 
                RnMeta, 
                StateMeta, 
                StateQualMeta, 
                StatusMeta, 
                TClMeta, 
                TDnMeta, 
                TTypeMeta, 
                UidMeta, 
               
           }
        );
        private string childAction;
        
        private string forceResolve;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string rType;
        
        private string state;
        
        private string stateQual;
        
        private string tCl;
        
        private string tDn;
        
        private string tType;
        
        private ushort uid;
        
        /// <summary>
        /// Covers bits 0x1, 0x2, 0x4, 0x8 and 0x10. WriteXml tests the first four as literals; only
        /// 0x10 has a named constant.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        
        private const uint FLD_MASK0_TDN = 0x10u;
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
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
        
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        
        public string RType
        {
            get
            {
                return this.rType;
            }
        }
        
        public string State
        {
            get
            {
                return this.state;
            }
        }
        
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }
        
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        
        /// <summary>
        /// The getter returns whatever was last set or loaded.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
            set
            {
                // The tDn bit is ORed in, so bits already set stay set, and the value is stored
                // without any check against TDnMeta. LoadFromXml assigns the field directly and
                // does not set this bit.
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }
        
        public string TType
        {
            get
            {
                return this.tType;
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
        /// Appends to the inherited child list without checking for null or duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanRsSrcToBD", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty nothing is written when IsDirty reports false. Otherwise the element is
            // always written, even if no attribute qualifies.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            {
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("childAction", childAction);
                
                // Written under every option except Dirty; under Dirty only when bit 0x1 is set.
                // If only the TDn setter ran since the mask was last cleared, dirtyMask0 is 0x10,
                // and a Dirty write emits just tDn plus the children.
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))
                    w.WriteAttributeString("dn", dn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("forceResolve", forceResolve);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("lcOwn", lcOwn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("modTs", modTs);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("monPolDn", monPolDn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("rType", rType);
                
                // Same derivation as on load. With rn empty and dn a/rssrcToBD, the prefix up to
                // the last slash outside brackets is removed and rssrcToBD is written.
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0))
                    w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("state", state);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("stateQual", stateQual);
                
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0))
                    w.WriteAttributeString("status", status);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("tCl", tCl);
                
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TDN) != 0))
                    w.WriteAttributeString("tDn", tDn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("tType", tType);
                
                // Skipped when xtraProperty holds a Uid entry, which is where an unparsable uid
                // ends up. The loop below writes that entry, so the typed 0 or stale value is not
                // written next to it.
                if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
                    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                
                // With no braces, this if governs the whole foreach. Under All these entries
                // follow the typed attributes; under Dirty they are written only when bit 0x8 is
                // set.
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0))
                    foreach (string key in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                    }
                
                // Children come after every attribute, because XmlWriter accepts attributes only
                // before element content.
                childWriteXml(w, option);
            }
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag, and returns once it reaches this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement is only true while
            // the reader is on the element node.
            var declaredEmpty = r.IsEmptyElement;
            // The handle is set once here and passed to every child's LoadFromXml below.
            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute())
            {
                try
                { 
                // Assigns the fields directly, bypassing the TDn setter, so loading sets no dirty
                // bits.
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    
                    case "dn":
                        dn = r.Value;
                        break;
                    
                    case "forceResolve":
                        forceResolve = r.Value;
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
                    
                    case "rType":
                        rType = r.Value;
                        break;
                    
                    case "rn":
                        // The derivation only uses this element's dn if the dn attribute came
                        // earlier in the element. Otherwise it sees dn as it was before this load.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "state":
                        state = r.Value;
                        break;
                    
                    case "stateQual":
                        stateQual = r.Value;
                        break;
                    
                    case "status":
                        status = r.Value;
                        break;
                    
                    case "tCl":
                        tCl = r.Value;
                        break;
                    
                    case "tDn":
                        tDn = r.Value;
                        break;
                    
                    case "tType":
                        tType = r.Value;
                        break;
                    
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text such as 70000 or abc, and uid keeps
                        // its previous value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    default:
                        // Unknown names are kept in xtraProperty. The WriteXml loop writes them
                        // back, and under Dirty only when bit 0x8 is set.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch(Exception ex)
                {
                    // A uid that fails to parse is kept as text in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no end tag node, so reading further would consume the following
            // siblings as children.
            if (declaredEmpty)
                return;
             
            // Text, whitespace and comment nodes match neither test and are skipped.
            while(r.Read())
            {
                // Child loaders consume their own end tags, as this one does, so the first
                // EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added before it loads, so the list keeps document order. The
                    // cast throws InvalidCastException if the created object is not an AciBase.
                    var c = ClassFactory.CreateObject(r.Name);
                    child.Add((AciBase)c);
                    ((AciBase)c).LoadFromXml(r, Acihandle);
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed text None whatever the object's dn or parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
