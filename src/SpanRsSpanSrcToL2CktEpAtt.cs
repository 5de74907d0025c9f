/*
 * Reads and writes one record as an XML element, with a static metadata table describing each of
 * its attributes. LoadFromXml copies each known attribute into a typed field and parses the
 * numeric ones with XmlConvert. Unknown attributes, and any value that fails to parse, are kept in
 * xtraProperty. It then builds each child element through ClassFactory into the child list.
 * WriteXml emits the fields as attributes only under the All option; under any other option the
 * element gets no attributes of its own and only its children are written. There are no setters,
 * so the fields change only through LoadFromXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SpanRsSpanSrcToL2CktEpAtt : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, null for strings and zero for the numbers, until
        /// LoadFromXml fills them.
        /// </summary>
        public SpanRsSpanSrcToL2CktEpAtt()
        {
        }
        
        /// <summary>
        /// The mask is assigned rather than ORed in, so the four low bits 0x1, 0x2, 0x4 and 0x8 are
        /// set together and any other bit already in dirtyMask0 is cleared. Nothing else in this
        /// class reads or changes dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            
           dirtyMask0 = FLD_MASK0;
            
        }
        /// <summary>
        /// The parent link is set first and the object is then registered with that parent, so it
        /// is linked in both directions once construction ends.
        /// </summary>
        public SpanRsSpanSrcToL2CktEpAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same two privileges as the list passed to Meta below, but as a separate public
        /// array that can be written to. Changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "admin",
            "tenant-protocol-l2",
            
        };
        

        /// <summary>
        /// Each property meta passes the C# name, the XML attribute name, the value type, the
        /// version, the access type, two numeric-or-null arguments, an optional regex pattern, the
        /// allowed constant names and the allowed ranges. All of them are bundled into Meta further
        /// down.
        /// </summary>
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
        

        /// <summary>
        /// Id is the only create-only property here. Its declared range starts at 1, so the field's
        /// default of 0 lies outside that range until LoadFromXml parses an id.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.CreateOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "1-65535" });
        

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
        

        /// <summary>
        /// The pattern requires a four-digit year, a month from 01 to 12 and a day from 00 to 31,
        /// then T. It then requires an hour from 00 to 23 plus minutes and seconds. After that come
        /// optional three-digit fractional seconds and an optional +hh:mm offset. The constant
        /// never is listed as an allowed value alongside the pattern.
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
        

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            "OperSt",
            "operSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "defaultValue",
                "down",
                "failed",
                "partial",
                "unspecified",
                "up",
            },
            new string[] { "0-4294967295" });
        

        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta(
            "OperStQual",
            "operStQual",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
                "active",
                "defaultValue",
                "error",
                "hw-err",
                "invalid-dst-mode",
                "invalid-ip",
                "invalid-src-mode",
                "invalid-vrf",
                "no-dst",
                "no-eg-intf",
                "no-hw-res",
                "no-oper-src-dst",
                "no-route",
                "no-src",
                "no-src-dst",
                "shut",
            },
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
        

        public static readonly AciPropertyMeta SpanCfgFailedBmpMeta = new AciPropertyMeta(
            "SpanCfgFailedBmp",
            "spanCfgFailedBmp",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" });
        

        /// <summary>
        /// The pattern is a run of digits, a colon, then hh:mm:ss with hours from 00 to 23, then a
        /// dot that may be followed by three digits. For example, 3:04:05:06.123 fits it.
        /// </summary>
        public static readonly AciPropertyMeta SpanCfgFailedTsMeta = new AciPropertyMeta(
            "SpanCfgFailedTs",
            "spanCfgFailedTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",
            new string[] { },
            new string[] { "0-4294967295" });
        

        /// <summary>
        /// Typed as byte to match the XmlConvert.ToByte parse in LoadFromXml, so only 0 to 255 can
        /// reach the field.
        /// </summary>
        public static readonly AciPropertyMeta SpanCfgStateMeta = new AciPropertyMeta(
            "SpanCfgState",
            "spanCfgState",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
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
        

        /// <summary>
        /// Status and TDn are the only ReadWrite properties in this table. The Status pattern
        /// allows up to three of created, modified or deleted joined by commas, such as
        /// created,modified. It also matches the empty string.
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
                "l2CktEp",
                "unspecified",
                "vlanCktEp",
                "vxlanCktEp",
            },
            new string[] { "0-4294967295" });
        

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
        

        /// <summary>
        /// TSKey is declared over 1 to 4096, but the field is a uint filled by XmlConvert.ToUInt32.
        /// That range is carried as metadata only and nothing in this class checks a value against
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta(
            "TSKey",
            "tSKey",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "1-4096" });
        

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
        /// Static initializers run in text order, so Meta must stay below the twenty property metas
        /// it lists; placed above them, its array would hold nulls. Its XML name is the element
        /// name that the short WriteXml overload writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
           "SpanRsSpanSrcToL2CktEpAtt",
           "spanRsSpanSrcToL2CktEpAtt",
           "rsspanSrcToL2CktEpAtt",
           _VersionMeta.Version102j,
           AciMoMeta.AccessType.OutputOnly,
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
                IdMeta, 
                LcOwnMeta, 
                ModTsMeta, 
                MonPolDnMeta, 
                OperStMeta, 
                OperStQualMeta, 
                RTypeMeta, 
                RnMeta, 
                SpanCfgFailedBmpMeta, 
                SpanCfgFailedTsMeta, 
                SpanCfgStateMeta, 
                StateMeta, 
                StateQualMeta, 
                StatusMeta, 
                TClMeta, 
                TDnMeta, 
                TSKeyMeta, 
                TTypeMeta, 
               
           }
        );
        private string childAction;
        
        private string forceResolve;
        
        /// <summary>
        /// Holds 0 until an id attribute parses. A failed parse skips the assignment, so the field
        /// keeps whatever value it had before.
        /// </summary>
        private ushort id;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string operSt;
        
        private string operStQual;
        
        private string rType;
        
        private string spanCfgFailedBmp;
        
        private string spanCfgFailedTs;
        
        private byte spanCfgState;
        
        private string state;
        
        private string stateQual;
        
        private string tCl;
        
        private string tDn;
        
        private uint tSKey;
        
        private string tType;
        
        /// <summary>
        /// Four bits, 0x1 to 0x8. In this class only MarkDirty uses them.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        
        /// <summary>
        /// Unlike the other getters this one is protected internal, so only derived types and this
        /// assembly see the childAction value read from XML.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Like each property below, this one only returns the field that LoadFromXml filled. With
        /// no setter, callers can change neither the value nor the dirty bits through it.
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }
        
        public ushort Id
        {
            get
            {
                return this.id;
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
        
        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }
        
        public string OperStQual
        {
            get
            {
                return this.operStQual;
            }
        }
        
        public string RType
        {
            get
            {
                return this.rType;
            }
        }
        
        public string SpanCfgFailedBmp
        {
            get
            {
                return this.spanCfgFailedBmp;
            }
        }
        
        public string SpanCfgFailedTs
        {
            get
            {
                return this.spanCfgFailedTs;
            }
        }
        
        public byte SpanCfgState
        {
            get
            {
                return this.spanCfgState;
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
        
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }
        
        public uint TSKey
        {
            get
            {
                return this.tSKey;
            }
        }
        
        public string TType
        {
            get
            {
                return this.tType;
            }
        }
        
        /// <summary>
        /// Appends to the inherited child list without checking for null or for an object already
        /// present. Adding the same object twice lists it twice and writes it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        /// <summary>
        /// Writes under the fixed element name spanRsSpanSrcToL2CktEpAtt. Callers that need a
        /// different tag use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanRsSpanSrcToL2CktEpAtt", option);
        }
        
        /// <summary>
        /// Under the Dirty option the method returns without writing anything when IsDirty reports
        /// false. Otherwise the element is always opened and closed, even if it ends up with no
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            {
                // Every attribute in this block is guarded by option == All. A Dirty or any other
                // write therefore gives an element with no attributes, followed by its children.
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("childAction", childAction);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("dn", dn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("forceResolve", forceResolve);
                
                // XmlConvert.ToString formats the number culture-invariantly, so the text reads
                // back through the XmlConvert parses in LoadFromXml.
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("id", XmlConvert.ToString(id));
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("lcOwn", lcOwn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("modTs", modTs);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("monPolDn", monPolDn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("operSt", operSt);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("operStQual", operStQual);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("rType", rType);
                
                // When rn is empty and dn is not, rn is derived from dn. The pattern matches the
                // longest prefix ending in a slash outside square brackets, with the balancing
                // group d tracking open brackets, and removes it. For a/b/rs[p/q], the slash
                // inside the brackets is rejected because d is still open, so rs[p/q] is written.
                // A dn with no such slash is written unchanged.
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("spanCfgFailedBmp", spanCfgFailedBmp);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("spanCfgFailedTs", spanCfgFailedTs);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("spanCfgState", XmlConvert.ToString(spanCfgState));
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("state", state);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("stateQual", stateQual);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("status", status);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("tCl", tCl);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("tDn", tDn);
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("tSKey", XmlConvert.ToString(tSKey));
                
                if ((option == WriteXmlOption.All))
                    w.WriteAttributeString("tType", tType);
                
                // Children are written only after every attribute, because XmlWriter accepts
                // attributes only before any element content.
                childWriteXml(w, option);
            }
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes, then the child
        /// elements, and returns once it reaches this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement is only true
            // while the reader sits on the element node itself.
            var declaredEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is then passed
            // to every child's LoadFromXml.
            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute())
            {
                try
                { 
                // Known attribute names go to their typed fields. Any other name falls to the
                // default branch and is kept in xtraProperty under a name transformed by
                // Utils.FirstCharUpper.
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
                    
                    case "id":
                        // XmlConvert.ToUInt16 throws on text such as abc or 70000. The catch below
                        // then keeps the raw text in xtraProperty, and id is left unchanged.
                        id = XmlConvert.ToUInt16(r.Value);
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
                    
                    case "operSt":
                        operSt = r.Value;
                        break;
                    
                    case "operStQual":
                        operStQual = r.Value;
                        break;
                    
                    case "rType":
                        rType = r.Value;
                        break;
                    
                    case "rn":
                        // The derivation only sees a dn read from this element if the dn attribute
                        // came before rn. If rn comes first, the test looks at dn as it was before
                        // this load.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "spanCfgFailedBmp":
                        spanCfgFailedBmp = r.Value;
                        break;
                    
                    case "spanCfgFailedTs":
                        spanCfgFailedTs = r.Value;
                        break;
                    
                    case "spanCfgState":
                        // ToByte accepts only 0 to 255. A value such as 256 throws and is kept as
                        // text by the catch.
                        spanCfgState = XmlConvert.ToByte(r.Value);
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
                    
                    case "tSKey":
                        // Any uint parses here, 0 included, even though TSKeyMeta declares 1 to
                        // 4096.
                        tSKey = XmlConvert.ToUInt32(r.Value);
                        break;
                    
                    case "tType":
                        tType = r.Value;
                        break;
                    
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch(Exception ex)
                {
                    // Whichever attribute threw, in a typed parse or in the default branch, its
                    // raw text is stored here under the transformed name. The loop then moves on
                    // to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no end tag node, so reading further would pull the following
            // sibling elements in as children.
            if (declaredEmpty)
                return;
             
            // Read moves from the last attribute to the first content node. Text, whitespace and
            // comment nodes match neither test and are skipped.
            while(r.Read())
            {
                // Each child loader consumes its own end tag, as this method does, so the first
                // EndElement seen at this level is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added before it loads, so the list keeps document order. The
                    // cast throws InvalidCastException if ClassFactory returns something that is
                    // not an AciBase.
                    var c = ClassFactory.CreateObject(r.Name);
                    child.Add((AciBase)c);
                    ((AciBase)c).LoadFromXml(r, Acihandle);
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed text None whatever the object's dn or parent. string.Format with no
        /// arguments returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
