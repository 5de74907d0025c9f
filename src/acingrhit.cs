/*
 * Keeps one read-only record of forwarded and dropped packet and byte counts, with clear and
 * modification timestamps, as a managed object that moves to and from XML. Static AciPropertyMeta
 * fields describe each attribute and are collected into Meta. Private fields take values only in
 * LoadFromXml and are read through getters. LoadFromXml copies attributes, stores unknown or
 * unparsable ones in xtraProperty and builds children with ClassFactory. WriteXml writes
 * attributes back according to the WriteXmlOption and, in Dirty mode, the dirtyMask0 bits that
 * MarkDirty sets.
 */
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are inherited, not
    /// declared here.
    /// </summary>
    public class AcIngrHit : ManagedObject 
        {
            private string childAction;
    
    
            private string clearTs;
    
    
            /// <summary>
            /// Counters are parsed with XmlConvert.ToUInt64. A value such as "1.5" or "-3" throws,
            /// and the field keeps its earlier value while the raw text is stored in xtraProperty.
            /// </summary>
            private ulong dropBytes;
    
    
            private ulong dropPkts;
    
    
            private ulong fwdBytes;
    
    
            private ulong fwdPkts;
    
    
            private string modTs;
            
            
    
            /// <summary>
            /// 15 is 1|2|4|8: bit 1 gates dn, 2 gates rn, 4 gates status and 8 gates the extra
            /// properties when WriteXml runs in Dirty mode.
            /// </summary>
            private const uint FLD_MASK0 = 15u;
            
            
            /// <summary>
            /// Meta repeats these names in its own literal, so editing this public array leaves
            /// Meta unchanged.
            /// </summary>
            public static string[] AccessPrivilege = new string[] {
                    "admin",
                    "fabric-connectivity-mgmt",
                    "fabric-connectivity-util",
                    "ops"};
        
            
        /// <summary>
        /// The unanchored pattern takes a four-digit year, month 01 to 12, day, T, a 24-hour
        /// hh:mm:ss time, an optional three-digit fraction and an optional +hh:mm offset. The named
        /// values defaultValue and never sit beside it.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = 
            new AciPropertyMeta("ClearTs",
                                "clearTs",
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
        /// Like the other counter metas, this one takes no bounds and no pattern, and its type is
        /// ulong.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesMeta = 
            new AciPropertyMeta("DropBytes",
                                "dropBytes",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                null,
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        public static readonly AciPropertyMeta DropPktsMeta = 
            new AciPropertyMeta("DropPkts",
                                "dropPkts",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                null,
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        public static readonly AciPropertyMeta FwdBytesMeta = 
            new AciPropertyMeta("FwdBytes",
                                "fwdBytes",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                null,
                                new string[] {}
                                ,
                                new string[] {"0-4294967295"}
                );
          
        public static readonly AciPropertyMeta FwdPktsMeta = 
            new AciPropertyMeta("FwdPkts",
                                "fwdPkts",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                default(uint?),
                                default(uint?),
                                null,
                                new string[] {}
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
        /// modified and deleted separated by commas.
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
          /// The rn text dbgIngrHit is what MakeRn returns, and no child classes are listed. The
          /// nine property metas omit childAction, which is still loaded and written.
          /// </summary>
          public static readonly AciMoMeta Meta = 
            new AciMoMeta("AcIngrHit",
                          "acIngrHit",
                          "dbgIngrHit",
                          _VersionMeta.Version102j,
                          AciMoMeta.AccessType.InputOutput,
                          new string[] {},
                          new string[] {
                                        "admin",
                                        "fabric-connectivity-mgmt",
                                        "fabric-connectivity-util",
                                        "ops"}, 
                          new AciPropertyMeta[] {
                            ClearTsMeta,
                            DnMeta,
                            DropBytesMeta,
                            DropPktsMeta,
                            FwdBytesMeta,
                            FwdPktsMeta,
                            ModTsMeta,
                            RnMeta,
                            StatusMeta}
                );
        
            
            protected internal string ChildAction { get { return childAction; } }
            
            
            public string ClearTs { get { return clearTs; } }
            
            
            public ulong DropBytes { get { return dropBytes; } }
            
            
            public ulong DropPkts { get { return dropPkts; } }
            
            
            public ulong FwdBytes { get { return fwdBytes; } }
            
            
            public ulong FwdPkts { get { return fwdPkts; } }
            
            
            public string ModTs { get { return modTs; } }

            
            /// <summary>
            /// Overwrites dirtyMask0 with all four bits, so a later Dirty-mode WriteXml emits dn,
            /// rn, status and every extra property, provided IsDirty is true.
            /// </summary>
            public override void MarkDirty()
            {
                dirtyMask0 = FLD_MASK0;
            }
            
            
            /// <summary>
            ///     Constructor
            /// </summary>
            public AcIngrHit()
            {
            }
    
    
    
            /// <summary>
            ///     Constructor
            /// </summary>
            public AcIngrHit(ManagedObject pMo)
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
                // The cast throws InvalidCastException when mo is not an AciBase.
                child.Add((AciBase)mo);
            }
            
            
            /// <summary>
            ///     Writes XML for this Managed Object.
            /// </summary>
            public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                WriteXml(w, "acIngrHit", option);
            }
            
            
            /// <summary>
            ///     Write the XML for this Managed Object while specifying an a different name for the XML node
            /// </summary>
            public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // In Dirty mode a clean object writes nothing, children included.
                if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
                w.WriteStartElement(localName);
                // childAction, clearTs, modTs and the counters go out only under All. Under Dirty
                // only the groups whose bit is set are written. Any other option writes dn, rn,
                // status and the extra properties.
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("clearTs", clearTs);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) 
                {
                    w.WriteAttributeString("dn", dn);
                }
                // A counter that failed to parse sits in xtraProperty. For example, fwdBytes="1.5"
                // is stored under FwdBytes, so this write is skipped and the loop below emits
                // fwdBytes="1.5" once.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropBytes")) 
                {
                    w.WriteAttributeString("dropBytes", System.Xml.XmlConvert.ToString(dropBytes));
                }
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropPkts")) 
                {
                    w.WriteAttributeString("dropPkts", System.Xml.XmlConvert.ToString(dropPkts));
                }
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FwdBytes")) 
                {
                    w.WriteAttributeString("fwdBytes", System.Xml.XmlConvert.ToString(fwdBytes));
                }
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FwdPkts")) 
                {
                    w.WriteAttributeString("fwdPkts", System.Xml.XmlConvert.ToString(fwdPkts));
                }
                if (option == WriteXmlOption.All) 
                {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) 
                {
                    // An empty rn is derived from dn by deleting the longest prefix ending in a
                    // '/' at bracket depth zero, tracked by the balancing group d. For example, dn
                    // "sys/ac/dbgIngrHit" gives "dbgIngrHit", and "sys/y-[c/d]" gives "y-[c/d]".
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) 
                {
                    w.WriteAttributeString("status", status);
                }
                // Each stored key has its first letter lowered again, so key DropPkts is written
                // as dropPkts.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) { foreach (string propertyName in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(propertyName), xtraProperty[propertyName]); } }
                // Children use the same option and are written before the end tag, so they nest
                // inside this element.
                childWriteXml(w, option); w.WriteEndElement();
            }
            
            
            /// <summary>
            ///     Loads this managed object and its children from XML input.
            /// </summary>
            public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
            {
                // IsEmptyElement must be read before the attribute walk, since it is false while
                // the reader is on an attribute. A separate try per attribute lets loading
                // continue past a bad value.
                bool isEmpty = r.IsEmptyElement; SetHandle(Acihandle); while (r.MoveToNextAttribute ()) { try { switch (r.Name)
                {
                    case "childAction": childAction = r.Value; break;
                    case "clearTs": clearTs = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "dropBytes": dropBytes = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "dropPkts": dropPkts = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "fwdBytes": fwdBytes = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "fwdPkts": fwdPkts = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "modTs": modTs = r.Value; break;
                    // The fallback uses dn as read so far, so it needs dn earlier in the attribute
                    // order; otherwise an empty rn stays empty.
                    case "rn": rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty (dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": status = r.Value; break;
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }}
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
                // A self-closed element has no children or end tag, so the child loop must not
                // run.
                if (isEmpty) return;
                // The loop depends on each child's LoadFromXml consuming its own end tag, so the
                // EndElement that stops it is this element's. Text and other non-element nodes are
                // skipped.
                while (r.Read()) { if (r.NodeType == System.Xml.XmlNodeType.EndElement) break; if (r.NodeType != System.Xml.XmlNodeType.Element) continue; AciBase addedChild = ClassFactory.CreateObject(r.Name); child.Add(addedChild); addedChild.LoadFromXml(r, Acihandle); }
            }
            
            /// <summary>
            /// Every instance gets the fixed rn dbgIngrHit, with no naming property inserted.
            /// </summary>
            public override string MakeRn() {return "dbgIngrHit"; }
            
            /// <summary>
            /// string.Format with no arguments returns the text as is, so the result is the literal
            /// None.
            /// </summary>
            public string MakePDn() { return string.Format("None");}
        
        }

}
