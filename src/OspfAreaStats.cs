/*
 * Holds a read-only snapshot of OSPF area counters and timestamps as an XML-backed managed object.
 * LoadFromXml fills the private fields from an element's attributes and builds a child object for
 * each nested element. WriteXml emits the same attributes and then the children back out. No
 * method other than LoadFromXml assigns the fields, so the get-only properties expose exactly what
 * was last loaded. The static property metas carry each attribute's XML name, type, and pattern or
 * range strings, and Meta gathers them, so they must be initialized before it.
 */
using System;
using System.Xml;
using System.Linq;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// OspfAreaStats is the statistic of an OSPF area
    /// </summary>

    public class OspfAreaStats : ManagedObject
    {
        public OspfAreaStats()
        {

        }

        /// <summary>
        /// Sets this object's parent first and then registers it in the parent's collection, so the
        /// link exists in both directions once the constructor returns. pMo is dereferenced, so
        /// passing null throws NullReferenceException.
        /// </summary>
        public OspfAreaStats(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Holds the same five names that Meta is built with, but as a separate array literal, so
        /// changing one does not change the other; keep both matched when editing.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};



        /// <summary>
        /// Each counter meta pairs the property name with its XML attribute name and uint type and
        /// marks it read-only. Its range 0-4294967295 is the full uint range, so any value
        /// XmlConvert.ToUInt32 accepts also fits the range.
        /// </summary>
        public static readonly AciPropertyMeta ActiveIfCntMeta = new AciPropertyMeta("ActiveIfCnt", "activeIfCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdjCntMeta = new AciPropertyMeta("AdjCnt", "adjCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern requires a four-digit year, month 01-12, day 00-31, a literal T, hour 00-23,
        /// and minutes and seconds 00-59. An optional three-digit fraction and an optional offset
        /// written with a plus sign may follow. The loaded string is stored as is and never matched
        /// against this pattern in this class.
        /// </summary>
        public static readonly AciPropertyMeta AreaCreatedTsMeta = new AciPropertyMeta("AreaCreatedTs", "areaCreatedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn put 0 and 256 where the counters have null, and neither has a backing field
        /// here. The dn, rn and status values used by LoadFromXml and WriteXml are inherited
        /// members.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GrHelperPeerCntMeta = new AciPropertyMeta("GrHelperPeerCnt", "grHelperPeerCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IfCntMeta = new AciPropertyMeta("IfCnt", "ifCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastSpfDurationMeta = new AciPropertyMeta("LastSpfDuration", "lastSpfDuration", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LpbkIfCntMeta = new AciPropertyMeta("LpbkIfCnt", "lpbkIfCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LsaCntMeta = new AciPropertyMeta("LsaCnt", "lsaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never",  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PassiveIfCntMeta = new AciPropertyMeta("PassiveIfCnt", "passiveIfCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SpfRunsMeta = new AciPropertyMeta("SpfRuns", "spfRuns", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only read-write property in this class. For example, "created,modified"
        /// matches: "created," fills the repeated group once and "modified" fills the final
        /// optional group.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// A counter whose attribute is missing from the input stays at 0, and a missing string
        /// stays null.
        /// </summary>
        private uint  activeIfCnt;
        private uint  adjCnt;
        private string  areaCreatedTs;
        private string  childAction;
        private uint  grHelperPeerCnt;
        private uint  ifCnt;
        private uint  lastSpfDuration;
        private uint  lpbkIfCnt;
        private uint  lsaCnt;
        private string  modTs;
        private uint  passiveIfCnt;
        private uint  spfRuns;

        /// <summary>
        /// Binary 1111: the four low bits of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Assigns rather than OR-ing, so any bits above the low four are cleared and all four low
        /// bits are set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public uint ActiveIfCnt
        {
            get
            {
                return this.activeIfCnt;
            }
         }

        public uint AdjCnt
        {
            get
            {
                return this.adjCnt;
            }
         }

        public string AreaCreatedTs
        {
            get
            {
                return this.areaCreatedTs;
            }
         }

        /// <summary>
        /// protected internal limits access to subclasses and this assembly, yet the value still
        /// round-trips through the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
         }

        public uint GrHelperPeerCnt
        {
            get
            {
                return this.grHelperPeerCnt;
            }
         }

        public uint IfCnt
        {
            get
            {
                return this.ifCnt;
            }
         }

        public uint LastSpfDuration
        {
            get
            {
                return this.lastSpfDuration;
            }
         }

        public uint LpbkIfCnt
        {
            get
            {
                return this.lpbkIfCnt;
            }
         }

        public uint LsaCnt
        {
            get
            {
                return this.lsaCnt;
            }
         }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
         }

        public uint PassiveIfCnt
        {
            get
            {
                return this.passiveIfCnt;
            }
         }

        public uint SpfRuns
        {
            get
            {
                return this.spfRuns;
            }
         }

        /// <summary>
        /// The cast throws InvalidCastException when mo does not derive from AciBase. Unlike the
        /// parent-taking constructor, this call does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "ospfAreaStats" as the element name, the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "ospfAreaStats", option);
        }

        /// <summary>
        /// With Dirty and a clean object, nothing is written, not even an empty element. Otherwise
        /// the element is always written, but every attribute is guarded by option == All, so any
        /// other option yields an element holding only the children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            {
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert writes culture-independent digits, for example 1234 as "1234"
                    // with no group separators, which is the form ToUInt32 reads back on load.
                    w.WriteAttributeString("activeIfCnt", System.Xml.XmlConvert.ToString(this.activeIfCnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("adjCnt", System.Xml.XmlConvert.ToString(this.adjCnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("areaCreatedTs", areaCreatedTs);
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
                    w.WriteAttributeString("grHelperPeerCnt", System.Xml.XmlConvert.ToString(this.grHelperPeerCnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ifCnt", System.Xml.XmlConvert.ToString(this.ifCnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lastSpfDuration", System.Xml.XmlConvert.ToString(this.lastSpfDuration));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lpbkIfCnt", System.Xml.XmlConvert.ToString(this.lpbkIfCnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lsaCnt", System.Xml.XmlConvert.ToString(this.lsaCnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("passiveIfCnt", System.Xml.XmlConvert.ToString(this.passiveIfCnt));
                }
                if (option == WriteXmlOption.All)
                { 
                    // When rn is empty and dn is set, rn is derived from dn by deleting the
                    // longest prefix that ends in a slash outside square brackets. The balancing
                    // group counts open brackets, and the conditional rejects any slash reached
                    // while one is open. For "a/b-[c/d]/areastats" the slash inside [c/d] is
                    // skipped and "areastats" remains. A dn with no such slash comes back
                    // unchanged. The derived value is only written; rn itself is not updated.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("spfRuns", System.Xml.XmlConvert.ToString(this.spfRuns));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }
                // Children go after every attribute because XmlWriter accepts attributes only
                // before an element's content.
                this.childWriteXml(w, option);
            }
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml.
            SetHandle(Acihandle);
            // Each attribute gets its own try, so one bad value does not stop the remaining
            // attributes from loading.
            for ( ; r.MoveToNextAttribute(); )
            {
                try
                {
                    switch (r.Name)
                    {
                        case "activeIfCnt":
                            // "4294967296" is one past the top of the uint range and throws
                            // OverflowException. That exception lands in the catch below like any
                            // other parse failure.
                            activeIfCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "adjCnt":
                            adjCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "areaCreatedTs":
                            areaCreatedTs = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "grHelperPeerCnt":
                            grHelperPeerCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "ifCnt":
                            ifCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lastSpfDuration":
                            lastSpfDuration = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lpbkIfCnt":
                            lpbkIfCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lsaCnt":
                            lsaCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "passiveIfCnt":
                            passiveIfCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // The fallback to dn works only if dn came earlier in the attribute
                            // order. With rn="" before dn, dn is still null here and rn stays
                            // empty; WriteXml can still derive it when writing.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "spfRuns":
                            spfRuns = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept under a name with its first letter
                            // upper-cased, so they survive a load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // A value that fails to parse (e.g. "-1" or "abc" for a counter) is kept as an
                    // extra property, and the field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
            }
            // An element such as <ospfAreaStats .../> has no content and no end tag, so reading
            // further would consume the following sibling's nodes as if they were children.
            if (isEmpty)
            {
                return;
            }
            // Text, comments and whitespace are skipped. Each nested element becomes a child
            // object that continues reading from the same reader.
            for ( ; r.Read(); )
            {
                // A child that loads the same way returns on its own end tag. The next EndElement
                // seen here therefore belongs to this element and ends the load.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added to the list before it loads, so it stays there even if its
                // own LoadFromXml throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text "None" whatever dn holds; string.Format with a format string that
        /// has no placeholders returns that string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Static initializers run in textual order, so every property meta above is already set
        /// when this array is built; moving Meta above them would put nulls into it. The array
        /// lists 14 metas, including Dn, Rn and Status, but none for ChildAction, which is still
        /// read and written as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OspfAreaStats", "ospfAreaStats", "areastats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {   }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] { OspfAreaStats.ActiveIfCntMeta, OspfAreaStats.AdjCntMeta, OspfAreaStats.AreaCreatedTsMeta, OspfAreaStats.DnMeta, OspfAreaStats.GrHelperPeerCntMeta, OspfAreaStats.IfCntMeta, OspfAreaStats.LastSpfDurationMeta, OspfAreaStats.LpbkIfCntMeta, OspfAreaStats.LsaCntMeta, OspfAreaStats.ModTsMeta, OspfAreaStats.PassiveIfCntMeta, OspfAreaStats.RnMeta, OspfAreaStats.SpfRunsMeta, OspfAreaStats.StatusMeta }); 

    }
}
