/*
 * Maps one XML element, tagged eqptIngrUnkBytes5min, to a read-only object of counters kept in two
 * parallel field groups, unicast and unclassified, plus a few timestamp and bookkeeping strings.
 * LoadFromXml is the only shown code that sets these fields: it copies each attribute into its
 * field, routes unknown or unparseable attributes into the inherited xtraProperty store, and then
 * builds nested child elements through ClassFactory. WriteXml emits the same attribute set in
 * alphabetical order and then writes the children, so a load followed by a full write reproduces
 * the known attributes. The static AciPropertyMeta entries describe each attribute's XML name, CLR
 * type, access and value pattern, and Meta bundles them; because static initializers run in text
 * order, Meta must stay below every entry it lists.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Holds a private field for every scalar attribute except dn, rn and status, which are
    /// inherited. WriteXml and LoadFromXml use those three without declaring them here.
    /// </summary>
    public class EqptIngrUnkBytes5min : ManagedObject
    {
        /// <summary>
        /// Read and written like the other attributes but exposed only as protected internal, so
        /// only this assembly or derived classes can read it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 or a non-numeric one throws
        /// inside LoadFromXml's try block and leaves this field at its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295 and rejects negatives.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text and never parsed; ModTsMeta records the timestamp shape
        /// it is expected to have.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// First of twelve unclassified fields; the twelve unicast fields below mirror them one for
        /// one in suffix and type, and both groups are loaded and written the same way.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedBase;
        private ulong unclassifiedCum;
        private ulong unclassifiedLast;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        /// <summary>
        /// A double, read and written through XmlConvert, so the text is culture-invariant and the
        /// special forms INF, -INF and NaN round-trip.
        /// </summary>
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        /// <summary>
        /// Kept as a raw string; UnclassifiedThrMeta describes it as a comma-separated list of flag
        /// names.
        /// </summary>
        private string unclassifiedThr;
        /// <summary>
        /// The only signed integer in its group, read with XmlConvert.ToInt64, so negative text
        /// such as "-5" loads here while the ulong fields would reject it.
        /// </summary>
        private long unclassifiedTr;
        private ulong unclassifiedTrBase;
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// Has the low four bits set (binary 1111); MarkDirty copies exactly this value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Lists the privilege names for this class; it holds the same single entry that Meta is
        /// built with.
        /// </summary>
        public static string[] AccessPrivilege = new[] 
        {
            "admin"
        };

        /// <summary>
        /// Leaves the parent unset and every field at its default, zero or null, until LoadFromXml
        /// runs.
        /// </summary>
        public EqptIngrUnkBytes5min()
        { }

        /// <summary>
        /// Records the parent first and then registers with it, so the parent's list holds an
        /// object whose own parent link is already in place.
        /// </summary>
        public EqptIngrUnkBytes5min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so any bit above the low four that was set before is
        /// cleared; WriteXml with the Dirty option only proceeds when base.IsDirty reports true.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// This and the other getters only return their backing fields and have no setters, so
        /// values change only when LoadFromXml reads attributes.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        public ulong UnclassifiedAvg
        {
            get
            {
                return this.unclassifiedAvg;
            }
        }

        public ulong UnclassifiedBase
        {
            get
            {
                return this.unclassifiedBase;
            }
        }

        public ulong UnclassifiedCum
        {
            get
            {
                return this.unclassifiedCum;
            }
        }

        public ulong UnclassifiedLast
        {
            get
            {
                return this.unclassifiedLast;
            }
        }

        public ulong UnclassifiedMax
        {
            get
            {
                return this.unclassifiedMax;
            }
        }

        public ulong UnclassifiedMin
        {
            get
            {
                return this.unclassifiedMin;
            }
        }

        public ulong UnclassifiedPer
        {
            get
            {
                return this.unclassifiedPer;
            }
        }

        public double UnclassifiedRate
        {
            get
            {
                return this.unclassifiedRate;
            }
        }

        public ushort UnclassifiedSpct
        {
            get
            {
                return this.unclassifiedSpct;
            }
        }

        public string UnclassifiedThr
        {
            get
            {
                return this.unclassifiedThr;
            }
        }

        public long UnclassifiedTr
        {
            get
            {
                return this.unclassifiedTr;
            }
        }

        public ulong UnclassifiedTrBase
        {
            get
            {
                return this.unclassifiedTrBase;
            }
        }

        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }
        }

        public ulong UnicastBase
        {
            get
            {
                return this.unicastBase;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }
        }

        public ulong UnicastLast
        {
            get
            {
                return this.unicastLast;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }
        }

        public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }
        }

        public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }
        }

        public ulong UnicastTrBase
        {
            get
            {
                return this.unicastTrBase;
            }
        }

        /// <summary>
        /// Stores the object in the inherited child list as AciBase, the same list that LoadFromXml
        /// appends parsed children to and that childWriteXml receives through this.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the element's own tag name; callers needing a different tag name use the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrUnkBytes5min", option);
        }

        /// <summary>
        /// Writes one element: an optional skip check, then the attributes, then the children, then
        /// the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object that is not dirty produces nothing at all, not even an
            // empty element or its children.
            if ((option == WriteXmlOption.Dirty) && !base.IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // Each attribute is guarded by option == All, so any other option, Dirty included,
            // writes a bare element that carries only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            // dn comes from the base and is written whether or not this object has a parent.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn becomes the part of dn after its last slash that
            // is outside square brackets. The pattern tracks bracket depth with a balancing group
            // and only lets the final slash match at depth zero. For example, "a/b-[x/y]/c" gives
            // "c", and "a/b-[x/y]" gives "b-[x/y]" because the slash inside the brackets is
            // skipped. If no slash lies outside brackets there is no match, and dn is written
            // unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.unclassifiedAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(this.unclassifiedBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.unclassifiedCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(this.unclassifiedLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.unclassifiedMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.unclassifiedMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.unclassifiedPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.unclassifiedRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.unclassifiedSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            // Signed text, so a negative value is written with a leading minus sign.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.unclassifiedTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(this.unclassifiedTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", this.unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            // Children must follow every attribute, because XmlWriter throws
            // InvalidOperationException if an attribute is written after child content has
            // started.
            this.childWriteXml(w, option);

            // Closes this element after its children, so each child's subtree nests inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this element's start tag; it reads the attributes
        /// and then consumes the nested child elements up to the first end tag it meets.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before moving to the attributes, because XmlReader.IsEmptyElement
            // reports false while the reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is built and is passed unchanged to every child
            // load below.
            this.SetHandle(Acihandle);
            // Visits each attribute once in document order, so a value that depends on another,
            // such as rn on dn, sees only attributes that came earlier.
            while (r.MoveToNextAttribute())
            {
                // Wrapping each attribute separately means one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "cnt":
                            // For example, cnt="70000" overflows ToUInt16 and throws; the catch
                            // then stores "70000" in xtraProperty, and cnt keeps its old value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            // dn must appear before rn in the element for the rn fallback below to
                            // use it; if rn comes first, dn is still null and an empty rn stays
                            // empty.
                            this.dn = r.Value;
                            break;
                        
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        
                        case "rn":
                            // Uses the same depth-zero last-slash rule as WriteXml, so
                            // "a/b-[x/y]/c" yields rn "c" when the rn attribute is empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            // status is stored as raw text; StatusMeta gives the comma-list shape
                            // it is expected to follow.
                            this.status = r.Value;
                            break;
                        
                        case "unclassifiedAvg":
                            this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unclassifiedBase":
                            this.unclassifiedBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unclassifiedCum":
                            this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unclassifiedLast":
                            this.unclassifiedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unclassifiedMax":
                            this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unclassifiedMin":
                            this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unclassifiedPer":
                            this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unclassifiedRate":
                            this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "unclassifiedSpct":
                            this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "unclassifiedThr":
                            this.unclassifiedThr = r.Value;
                            break;
                        
                        case "unclassifiedTr":
                            // Only the two Tr fields accept a leading minus sign; the same text on
                            // a ulong field throws and ends up in xtraProperty.
                            this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "unclassifiedTrBase":
                            this.unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unicastBase":
                            this.unicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unicastLast":
                            this.unicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unicastMax":
                            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unicastMin":
                            this.unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unicastPer":
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "unicastRate":
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        
                        case "unicastTr":
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "unicastTrBase":
                            this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        // Attributes with no field here are kept rather than dropped, under the
                        // key returned by Utils.FirstCharUpper for the attribute name.
                        default:
                            // Add is used here, so if Add throws for this key, the catch below
                            // stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches both parse failures from the typed cases and failures from Add, and
                    // stores the raw text under the same key form, so the value stays available in
                    // xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An element written as a self-closing tag has no child nodes and no end tag to
            // consume.
            if (isEmptyElement) 
                return;
            // Each Read advances past the previous node; after a child load returns, the next Read
            // continues from wherever that child left the reader.
            while (r.Read())
            {
                // Stops at the first end tag seen, so every child's LoadFromXml must consume
                // through its own end tag for this one to be this element's end.
                if ((r.NodeType == XmlNodeType.EndElement))
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The element name alone chooses the child's class, and the child is added before
                // loading so it keeps its place in the list even if loading throws.
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                this.child.Add(childObj);
                // The child reads its own attributes and subtree from the same reader and handle,
                // which gives recursive loading to any depth.
                childObj.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the constant "None"; string.Format with no placeholders returns its text
        /// unchanged, and neither dn nor the parent is used.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        /// <summary>
        /// Each entry gives the display name, XML attribute name, CLR type, version tag and access
        /// kind, followed by two optional limits, an optional value pattern and two string arrays.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two limit positions; every
        /// other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, hours 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// This entry alone fills its first string array, with defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
"defaultValue", 
"never"
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, with an empty first array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// Marked read-only like every other entry except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// The only ReadWrite entry. The pattern allows up to three of created, modified and
        /// deleted, separated by commas, so "created,modified" matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// The unclassified entries from here down list their CLR type the same way the field
        /// declarations and the LoadFromXml parsers do.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// The pattern accepts a comma-separated list of flag names, up to 57 of them followed by a
        /// comma, then an optional final name without a comma; for example, "avgMajor,maxCrit"
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// Declared as long, matching the signed field and the ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// The unicast entries from here down repeat the unclassified ones with only the name
        /// prefix changed.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// Uses exactly the same flag-list pattern as UnclassifiedThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"
});        
        /// <summary>
        /// Bundles the class name, XML tag name, a third name string, the version tag, OutputOnly
        /// access, the admin privilege and all 32 property entries. Because it reads the static
        /// fields above during initialization, moving it higher in the class would make it capture
        /// nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytes5min", "eqptIngrUnkBytes5min", "CDeqptIngrUnkBytes5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
}, new string[] {
"admin"
}, new AciPropertyMeta[] {
CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
    }
}
