/*
 * Holds the state of one entity as an output-only managed object read from and written to XML:
 * admin and operational state, error flags, owner, name, monitoring policy dn and modification
 * time. Static AciPropertyMeta fields describe each attribute and are collected into Meta, which
 * also names five child classes. Private fields take values only in LoadFromXml and are exposed
 * through getters. LoadFromXml copies every attribute as a string, keeps unknown ones in
 * xtraProperty and creates children through ClassFactory. WriteXml writes attributes only under
 * the All option and never writes xtraProperty, so other options produce a bare element holding
 * just its children.
 */
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are inherited, not
    /// declared here.
    /// </summary>
    public class AcEntity : ManagedObject 
        {
            /// <summary>
            /// Every field here is a string copied straight from its attribute, so on load no value
            /// is checked against the lists or patterns in the metas.
            /// </summary>
            private string adminSt;
    
    
            private string childAction;
    
    
            private string lcOwn;
    
    
            private string modTs;
    
    
            private string monPolDn;
    
    
            private string name;
    
    
            private string operErr;
    
    
            private string operSt;
            
            
    
            /// <summary>
            /// MarkDirty stores these four bits (1|2|4|8), but WriteXml in this class tests no
            /// single bit; in Dirty mode it looks only at IsDirty.
            /// </summary>
            private const uint FLD_MASK0 = 15u;
            
            
            public static string[] AccessPrivilege = new string[] {
                    "admin",
                    "fabric-connectivity-mgmt",
                    "fabric-connectivity-util",
                    "ops"};
        
            
        /// <summary>
        /// AdminSt has no pattern, only the named values defaultValue, disabled and enabled.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = 
            new AciPropertyMeta("AdminSt",
                                "adminSt",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                null,
                                new string[] {"defaultValue", "disabled", "enabled"}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        public static readonly AciPropertyMeta DnMeta = 
            new AciPropertyMeta("Dn",
                                "dn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                0u,
                                256u,
                                null,
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        /// <summary>
        /// LcOwn is likewise limited by named values alone: defaultValue, implicit, local, policy,
        /// replica and resolveOnBehalf.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = 
            new AciPropertyMeta("LcOwn",
                                "lcOwn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                null,
                                new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        public static readonly AciPropertyMeta ModTsMeta = 
            new AciPropertyMeta("ModTs",
                                "modTs",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                                new string[] {"defaultValue", "never"}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        /// <summary>
        /// MonPolDn is the only property tagged Version103n; every other property here uses
        /// Version102j.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = 
            new AciPropertyMeta("MonPolDn",
                                "monPolDn",
                                typeof(string),
                                _VersionMeta.Version103n,
                                AciPropertyMeta.AccessType.ReadOnly,
                                0u,
                                256u,
                                null,
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        /// <summary>
        /// Name is the only CreateOnly property. It takes the bounds 1 and 128, where Dn, MonPolDn
        /// and Rn take 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = 
            new AciPropertyMeta("Name",
                                "name",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.CreateOnly,
                                1u,
                                128u,
                                null,
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        /// <summary>
        /// The pattern allows up to six of the listed error codes joined by commas, such as
        /// "sock-err,ipc-err". It has no ^ or $ anchor.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = 
            new AciPropertyMeta("OperErr",
                                "operErr",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        /// <summary>
        /// OperSt has no pattern; its named values run from defaultValue through unknown, including
        /// failed and initializing.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = 
            new AciPropertyMeta("OperSt",
                                "operSt",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                null,
                                new string[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        public static readonly AciPropertyMeta RnMeta = 
            new AciPropertyMeta("Rn",
                                "rn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                0u,
                                256u,
                                null,
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = 
            new AciPropertyMeta("Status",
                                "status",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite,
                                default(uint?),
                                default(uint?),
                                "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
          /// <summary>
          /// OutputOnly, with rn text ac matching MakeRn. The five names list child classes, while
          /// LoadFromXml still builds any child element ClassFactory can create. The ten property
          /// metas leave out childAction.
          /// </summary>
          public static readonly AciMoMeta Meta = 
            new AciMoMeta("AcEntity",
                          "acEntity",
                          "ac",
                          _VersionMeta.Version102j,
                          AciMoMeta.AccessType.OutputOnly,
                          new string[] {"AcRuleArp", "AcRuleIp", "AcRuleMac", "FaultCounts", "HealthInst"},
                          new string[] {
                                        "admin",
                                        "fabric-connectivity-mgmt",
                                        "fabric-connectivity-util",
                                        "ops"}, 
                          new AciPropertyMeta[] {
                            AdminStMeta,
                            DnMeta,
                            LcOwnMeta,
                            ModTsMeta,
                            MonPolDnMeta,
                            NameMeta,
                            OperErrMeta,
                            OperStMeta,
                            RnMeta,
                            StatusMeta}
                );
        
            
            public string AdminSt { get { return adminSt; } }
            
            
            /// <summary>
            /// Readable only from this assembly or subclasses; WriteXml emits it under All.
            /// </summary>
            protected internal string ChildAction { get { return childAction; } }
            
            
            public string LcOwn { get { return lcOwn; } }
            
            
            public string ModTs { get { return modTs; } }
            
            
            public string MonPolDn { get { return monPolDn; } }
            
            
            public string Name { get { return name; } }
            
            
            public string OperErr { get { return operErr; } }
            
            
            public string OperSt { get { return operSt; } }

            
            /// <summary>
            /// WriteXml here reads no single bit, so marking dirty can change its output only
            /// through the IsDirty check.
            /// </summary>
            public override void MarkDirty()
            {
                dirtyMask0 = FLD_MASK0;
            }
            
            
            /// <summary>
            ///     Constructor
            /// </summary>
            public AcEntity()
            {
            }
    
    
    
            /// <summary>
            ///     Constructor
            /// </summary>
            public AcEntity(ManagedObject pMo)
            {
                // pMo.AddManagedObject throws NullReferenceException on a null pMo.
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }

            
            /// <summary>
            ///     Add Child Managed Objects.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                // The cast throws InvalidCastException for an object that is not an AciBase.
                child.Add((AciBase)mo);
            }
            
            
            /// <summary>
            ///     Writes XML for this Managed Object.
            /// </summary>
            public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                // The default element name acEntity is the same as the second argument of Meta.
                WriteXml(w, "acEntity", option);
            }
            
            
            /// <summary>
            ///     Write the XML for this Managed Object while specifying an a different name for the XML node
            /// </summary>
            public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // In Dirty mode a clean object writes nothing, not even its element or its
                // children.
                if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
                w.WriteStartElement(localName);
                // Every attribute, dn, rn and status included, is gated on All alone. Dirty, or
                // any other option, writes a bare start tag followed only by the children.
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("adminSt", adminSt);
                }
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("dn", dn);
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
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("name", name);
                }
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("operErr", operErr);
                }
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("operSt", operSt);
                }
                if (option == WriteXmlOption.All) 
                {
                    // An empty rn is rebuilt from dn by deleting the longest prefix that ends in a
                    // '/' outside square brackets. The balancing group d counts open '[' and makes
                    // the match fail while one is open. For example, "sys/ac" gives "ac", and
                    // "sys/ac-[p/q]" gives "ac-[p/q]".
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("status", status);
                }
                // Children are still written with the same option even when every attribute of
                // this element was left out.
                childWriteXml(w, option); w.WriteEndElement();
            }
            
            
            /// <summary>
            ///     Loads this managed object and its children from XML input.
            /// </summary>
            public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
            {
                // IsEmptyElement is read first because it reports false once the reader is on an
                // attribute. Every known case is a plain string copy, so the catch is entered from
                // the default branch or the rn regex. If xtraProperty.Add throws, the value is
                // stored through the indexer instead.
                bool isEmpty = r.IsEmptyElement; SetHandle(Acihandle); while (r.MoveToNextAttribute ()) { try { switch (r.Name)
                {
                    case "adminSt": adminSt = r.Value; break;
                    case "childAction": childAction = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "monPolDn": monPolDn = r.Value; break;
                    case "name": name = r.Value; break;
                    case "operErr": operErr = r.Value; break;
                    case "operSt": operSt = r.Value; break;
                    // The fallback reads dn as loaded so far, so an empty rn arriving before dn
                    // stays empty.
                    case "rn": rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty (dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": status = r.Value; break;
                    // Values kept here, e.g. fooBar under key FooBar, are never written back by
                    // WriteXml in this class.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }}
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
                // A self-closed element has no content or end tag, so reading on would consume
                // nodes that belong to the parent.
                if (isEmpty) return;
                // The loop relies on each child's LoadFromXml reading through its own end tag, so
                // the next EndElement is this element's. Non-element nodes are skipped, and each
                // child is added to child before it loads.
                while (r.Read()) { if (r.NodeType == System.Xml.XmlNodeType.EndElement) break; if (r.NodeType != System.Xml.XmlNodeType.Element) continue; AciBase addedChild = ClassFactory.CreateObject(r.Name); child.Add(addedChild); addedChild.LoadFromXml(r, Acihandle); }
            }
            
            /// <summary>
            /// Every instance gets the fixed rn ac, with no naming property inserted.
            /// </summary>
            public override string MakeRn() {return "ac"; }
            
            /// <summary>
            /// With no arguments, string.Format returns its text unchanged, so this returns the
            /// literal sys.
            /// </summary>
            public string MakePDn() { return string.Format("sys");}
        
        }

}
