/*
 * Maps one healthRecord managed object between XML and memory. LoadFromXml parses the attributes
 * into typed fields, with numeric attributes converted through XmlConvert. WriteXml writes them
 * out. Every property is get-only, and Meta marks the class OutputOnly. Attributes are therefore
 * emitted only with WriteXmlOption.All, while other options still recurse into children. Values
 * that fail to convert or have no matching field land in xtraProperty rather than stopping the
 * load. MakeRn builds the relative name "hr-" plus the numeric id, the same form as the pattern
 * given to Meta.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class HealthRecord : ManagedObject
    {
        private string affected;
        private string childAction;
        private short chng;
        private string created;
        private byte cur;
        private string descr;
        private ulong id;
        private string ind;
        private string maxSev;
        private string modTs;
        private byte prev;
        private string severity;
        private byte twScore;
        /// <summary>
        /// Covers four bits, 0x1 to 0x8, matching the inherited dn, rn, status and extra-property
        /// bits. No per-field bits are defined, because no property here has a setter.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        public HealthRecord() { }
        
        public HealthRecord(ManagedObject pMo) 
        { 
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public static string[]
            AccessPrivilege = {"admin", "fabric-protocol-ops"}
                ;
        
        /// <summary>
        /// CreateOnly, but the class has no setter for it, so its value comes only from
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta AffectedMeta = 
            new AciPropertyMeta("Affected", "affected", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// Chng is a signed 16-bit value, so a negative change such as -5 is representable, unlike
        /// the byte-typed scores.
        /// </summary>
        public static readonly AciPropertyMeta ChngMeta = 
            new AciPropertyMeta("Chng", "chng", typeof(System.Int16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta CreatedMeta = 
            new AciPropertyMeta("Created", "created", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// The meta range is 0 to 100, but the byte field can hold up to 255. LoadFromXml accepts
        /// any value XmlConvert.ToByte parses, such as "150".
        /// </summary>
        public static readonly AciPropertyMeta CurMeta = 
            new AciPropertyMeta("Cur", "cur", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-100"
                });

        public static readonly AciPropertyMeta DescrMeta = 
            new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,384}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta DnMeta = 
            new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// The Naming property, whose value MakeRn places after "hr-". An id of 42 gives the rn
        /// "hr-42".
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = 
            new AciPropertyMeta("Id", "id", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// Ind is expected to be one of the seven listed names. LoadFromXml stores whatever text
        /// arrives.
        /// </summary>
        public static readonly AciPropertyMeta IndMeta = 
            new AciPropertyMeta("Ind", "ind", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {
                "creation", "defaultValue", "deletion", "failure", "modification", "special", "state-transition"
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// MaxSev and Severity share the same seven allowed names.
        /// </summary>
        public static readonly AciPropertyMeta MaxSevMeta = 
            new AciPropertyMeta("MaxSev", "maxSev", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "cleared", "critical", "defaultValue", "info", "major", "minor", "warning"
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta ModTsMeta = 
            new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue", "never"
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta PrevMeta = 
            new AciPropertyMeta("Prev", "prev", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-100"
                });

        public static readonly AciPropertyMeta RnMeta = 
            new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta SeverityMeta = 
            new AciPropertyMeta("Severity", "severity", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "cleared", "critical", "defaultValue", "info", "major", "minor", "warning"
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta StatusMeta = 
            new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta TwScoreMeta = 
            new AciPropertyMeta("TwScore", "twScore", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-100"
                });

        /// <summary>
        /// The rn pattern "hr-{id}" matches MakeRn. The empty first array lists no child classes,
        /// and OutputOnly agrees with the absence of setters.
        /// </summary>
        public static readonly AciMoMeta Meta = 
            new AciMoMeta("HealthRecord", "healthRecord", "hr-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {"admin", "fabric-protocol-ops"
                }, new AciPropertyMeta[] {AffectedMeta,
                 ChngMeta,
                 CreatedMeta,
                 CurMeta,
                 DescrMeta,
                 DnMeta,
                 IdMeta,
                 IndMeta,
                 MaxSevMeta,
                 ModTsMeta,
                 PrevMeta,
                 RnMeta,
                 SeverityMeta,
                 StatusMeta,
                 TwScoreMeta});

        /// <summary>
        /// Sets all four bits. However, WriteXml tests no dirty bits here, so a Dirty write depends
        /// only on IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string Affected 
        {
            get { return this.affected; }
        }
        
        /// <summary>
        /// Readable only within the assembly or by subclasses, although LoadFromXml fills it from
        /// XML like any other attribute.
        /// </summary>
        protected internal string ChildAction 
        {
            get { return this.childAction; }
        }
        
        public short Chng 
        {
            get { return this.chng; }
        }
        
        public string Created 
        {
            get { return this.created; }
        }
        
        public byte Cur 
        {
            get { return this.cur; }
        }
        
        public string Descr 
        {
            get { return this.descr; }
        }
        
        public ulong Id 
        {
            get { return this.id; }
        }
        
        public string Ind 
        {
            get { return this.ind; }
        }
        
        public string MaxSev 
        {
            get { return this.maxSev; }
        }
        
        public string ModTs 
        {
            get { return this.modTs; }
        }
        
        public byte Prev 
        {
            get { return this.prev; }
        }
        
        public string Severity 
        {
            get { return this.severity; }
        }
        
        public byte TwScore 
        {
            get { return this.twScore; }
        }
        
        public void AddChild(ManagedObject mo)
        {
              this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "healthRecord", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing. A changed one writes only its empty
            // element plus children, because every attribute below requires All.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                    return;
            }

            w.WriteStartElement(localName);
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("affected", this.affected);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if(option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers culture-invariantly, so -5 is written as "-5"
                // whatever the thread culture.
                w.WriteAttributeString("chng", System.Xml.XmlConvert.ToString(this.chng));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("created", this.created);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cur", System.Xml.XmlConvert.ToString(this.cur));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ind", this.ind);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxSev", this.maxSev);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("prev", System.Xml.XmlConvert.ToString(this.prev));
            }
            
            if(option == WriteXmlOption.All)
            {
                // Same rule as on load: when rn is empty but dn is set, the last dn segment
                // outside brackets becomes rn. For example, "x/y/hr-7" yields "hr-7".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) 
                    && !string.IsNullOrEmpty(this.dn) 
                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                            : this.rn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("severity", this.severity);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("twScore", System.Xml.XmlConvert.ToString(this.twScore));
            }

            // Runs for every option, so children get their own chance to write even when this
            // element carries no attributes.
            this.childWriteXml(w, option);
            w.WriteEndElement();

        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before attribute navigation, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool isEmptyTag = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "affected":
                            this.affected = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "chng":
                            // A value outside -32768 to 32767, or non-numeric text, throws here.
                            // The catch below then stores the raw text under "Chng".
                            this.chng = System.Xml.XmlConvert.ToInt16(r.Value);
                            break;
                        case "created":
                            this.created = r.Value;
                            break;
                        case "cur":
                            // ToByte throws for "256" or "-1". The text is then kept in
                            // xtraProperty, and cur stays at its previous value, 0 for a new
                            // object.
                            this.cur = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Parses the full unsigned 64-bit range. MakeRn later writes this
                            // value back with ToString.
                            this.id = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ind":
                            this.ind = r.Value;
                            break;
                        case "maxSev":
                            this.maxSev = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "prev":
                            this.prev = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            // Depends on attribute order: an empty rn is derived from dn only when
                            // dn was read earlier in the same element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) 
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                    : r.Value;
                            break;
                        case "severity":
                            this.severity = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "twScore":
                            this.twScore = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        // Add throws if the key already exists. The catch then overwrites the
                        // entry through the indexer.
                        default:
                            //This property is not supported
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches every conversion or insert failure for this one attribute and moves
                    // on to the next, so a single bad attribute does not abort the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if (isEmptyTag)
            {
                return;
            }
            
           // Reads until this element's own end tag. Each child element is created by
           // ClassFactory, appended, and then left to consume its own subtree.
           while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
                
            }
        }

        /// <summary>
        /// Uses the naming property alone. For example, an id of 0 on a new object gives "hr-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("hr-{0}", this.id.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" rather than a computed parent dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

    }
}
