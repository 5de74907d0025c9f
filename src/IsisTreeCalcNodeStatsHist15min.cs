/*
 * Holds one read-only record of leaf and spine count statistics, filled from an XML element and
 * written back out in the same attribute form. LoadFromXml walks the element's attributes into the
 * private fields, puts any unknown name or unparsable value into the inherited xtraProperty map,
 * and then builds each nested element through ClassFactory and loads it recursively. WriteXml
 * reverses this, emitting the attributes and then the children, while MakeRn rebuilds the relative
 * name from index alone. The public properties only read the fields, so every value stays at its
 * type default until LoadFromXml has run. The static metadata at the end describes each
 * attribute's type, access and allowed pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
 
 
 
namespace Calranex.Aci
{
    /// <summary>
    /// Alongside its own fields the class reads and writes the inherited dn, rn, status, child,
    /// xtraProperty and dirtyMask0 members of ManagedObject, so loading and writing touch both
    /// sets.
    /// </summary>
    public class IsisTreeCalcNodeStatsHist15min : ManagedObject
    {
            /// <summary>
            /// No setter or method other than LoadFromXml assigns these fields, so each keeps its
            /// C# default (zero or null) until an attribute of the matching name is parsed.
            /// childAction is stored as the raw attribute text, with no check against the values
            /// its property doc lists.
            /// </summary>
            private string childAction;
            /// <summary>
            /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits. A larger text such as
            /// "70000" throws an OverflowException, cnt keeps its earlier value, and the text lands
            /// in xtraProperty instead.
            /// </summary>
            private ushort cnt;
            /// <summary>
            /// The naming value of the object. MakeRn appends it to the
            /// "HDisisTreeCalcNodeStats15min-" prefix, and IndexMeta is the only metadata entry
            /// marked as Naming.
            /// </summary>
            private ushort index;
            /// <summary>
            /// Parsed with XmlConvert.ToUInt32, so a negative text such as "-1" fails to convert
            /// and the field keeps its earlier value.
            /// </summary>
            private uint lastCollOffset;
            /// <summary>
            /// The five unsigned leaf counters (Avg, Cum, Max, Min, Per) are parsed independently
            /// of one another, so a loaded record is taken as given, with no ordering enforced
            /// between minimum, average and maximum.
            /// </summary>
            private uint leafCountAvg;
            private uint leafCountCum;
            private uint leafCountMax;
            private uint leafCountMin;
            private uint leafCountPer;
            /// <summary>
            /// Read and written through XmlConvert, which uses invariant formatting, so the XML
            /// text of this double does not depend on the current culture.
            /// </summary>
            private double leafCountRate;
            /// <summary>
            /// A ushort like cnt, so the same 0 to 65535 limit and overflow fallback to
            /// xtraProperty apply.
            /// </summary>
            private ushort leafCountSpct;
            /// <summary>
            /// Kept as the raw attribute text. LeafCountThrMeta's pattern describes it as a
            /// comma-separated list of threshold names, but loading copies the string without
            /// matching it against that pattern.
            /// </summary>
            private string leafCountThr;
            /// <summary>
            /// Signed, unlike the other counters, so a trend value can be negative; it is parsed
            /// with XmlConvert.ToInt32.
            /// </summary>
            private int leafCountTr;
            /// <summary>
            /// The three timestamp fields are copied verbatim as strings; no conversion to a date
            /// type happens in this class, and the formats in the matching metadata are not checked
            /// on load.
            /// </summary>
            private string modTs;
            private string repIntvEnd;
            private string repIntvStart;
            /// <summary>
            /// The spine fields mirror the leaf fields one for one in type, parsing, fallback on
            /// bad input and XML attribute handling.
            /// </summary>
            private uint spineCountAvg;
            private uint spineCountCum;
            private uint spineCountMax;
            private uint spineCountMin;
            private uint spineCountPer;
            private double spineCountRate;
            private ushort spineCountSpct;
            private string spineCountThr;
            private int spineCountTr;
            /// <summary>
            /// The whole value is written into dirtyMask0 by MarkDirty.
            /// </summary>
            private const uint FLD_MASK0 = 15u;
            
            /// <summary>
            /// <para>Constructor</para>
            /// </summary>
            public IsisTreeCalcNodeStatsHist15min()
            {
            }

            /// <summary>
            /// <para>Tthis constructor will link the element to its parent.</para>
            /// </summary>
            public IsisTreeCalcNodeStatsHist15min(ManagedObject pMo)
            {
                // The parent link is set before the object is added to the parent's list, so the
                // parent already sees a linked child when it receives it.
                SetParentManagedObject(pMo);
                // pMo must not be null, because AddManagedObject is called on it directly.
                pMo.AddManagedObject((ManagedObject)this);
            }
            
            /// <summary>
            /// <para>Set bits in the MoMask corresponding to user defined properties on the current object. Used to detect change.</para>
            /// </summary>
            public override void MarkDirty()
            {
                // The mask is assigned rather than OR-ed in, so whatever bits dirtyMask0 held
                // before are replaced by exactly FLD_MASK0.
                dirtyMask0 = FLD_MASK0;
            }
            
            // MoChildAction
     
            /// <summary>
            /// <para>childAction property represents the action that should be applied to the specific managed object when
            ///       being submitted through API read-write request.
            ///       It can contain exactly one action type at a time.
            ///       Upon submission, if this property is not set explicitly, the default behavior is to be treated as modified action.
            ///       Value Range: created,modified,deleted.
            ///       May appear as a part of response to indicate if result object was affected by previously submitted user request.
            /// </para>
            /// </summary>
            protected internal string ChildAction 
            {
                get
                {
                    return childAction;
                }
            }
            
            /// <summary>
            /// <para> count</para>
            /// </summary>
            public ushort Cnt 
            {
                // This and every other public getter below only return their backing field; none
                // computes, converts or validates anything, so each reports exactly what the last
                // LoadFromXml stored.
                get
                {
                    return cnt;
                }
            }

            /// <summary>
            /// <para> Context index </para>
            /// </summary>
            public ushort Index 
            {
                get
                {
                    return index;
                }
            }

            /// <summary>
            /// <para> Collection time stamp offset, in seconds</para>
            /// </summary>
            public uint LastCollOffset 
            {
                get
                {
                    return lastCollOffset;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" average value collected in the last interval</para>
            /// </summary>
            public uint LeafCountAvg 
            {
                get
                {
                    return leafCountAvg;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" cumulative of the current 24 hour sample period</para>
            /// </summary>
            public uint LeafCountCum 
            {
                get
                {
                    return leafCountCum;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" maximum value collected in the last interval</para>
            /// </summary>
            public uint LeafCountMax 
            {
                get
                {
                    return leafCountMax;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" minimum value collected in the last interval</para>
            /// </summary>
            public uint LeafCountMin 
            {
                get
                {
                    return leafCountMin;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" periodic value of the current interval</para>
            /// </summary>
            public uint LeafCountPer 
            {
                get
                {
                    return leafCountPer;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" rate of change</para>
            /// </summary>
            public double LeafCountRate 
            {
                get
                {
                    // Returned as loaded; it is not derived here from the periodic or cumulative
                    // values.
                    return leafCountRate;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" periodic value sampled every 10 seconds</para>
            /// </summary>
            public ushort LeafCountSpct 
            {
                get
                {
                    return leafCountSpct;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" thresholds crossed during the last interval</para>
            /// </summary>
            public string LeafCountThr 
            {
                get
                {
                    return leafCountThr;
                }
            }

            /// <summary>
            /// <para> The "Leaf Count" trend monitored during the last interval</para>
            /// </summary>
            public int LeafCountTr 
            {
                get
                {
                    return leafCountTr;
                }
            }

            /// <summary>
            /// <para> The timestamp the data was collected</para>
            /// </summary>
            public string ModTs 
            {
                get
                {
                    return modTs;
                }
            }

            /// <summary>
            /// <para>The ending timestamp of the interval over which the sample is computed</para>
            /// </summary>
            public string RepIntvEnd 
            {
                get
                {
                    return repIntvEnd;
                }
            }

            /// <summary>
            /// <para>The starting timestamp of the interval over which the sample is computed</para>
            /// </summary>
            public string RepIntvStart 
            {
                get
                {
                    return repIntvStart;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" average value collected in the last interval</para>
            /// </summary>
            public uint SpineCountAvg 
            {
                get
                {
                    return spineCountAvg;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" cumulative of the current 24 hour sample period</para>
            /// </summary>
            public uint SpineCountCum 
            {
                get
                {
                    return spineCountCum;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" maximum value collected in the last interval</para>
            /// </summary>
            public uint SpineCountMax 
            {
                get
                {
                    return spineCountMax;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" minimum value collected in the last interval</para>
            /// </summary>
            public uint SpineCountMin 
            {
                get
                {
                    return spineCountMin;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" periodic value of the current interval</para>
            /// </summary>
            public uint SpineCountPer 
            {
                get
                {
                    return spineCountPer;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" rate of change</para>
            /// </summary>
            public double SpineCountRate 
            {
                get
                {
                    return spineCountRate;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" periodic value sampled every 10 seconds</para>
            /// </summary>
            public ushort SpineCountSpct 
            {
                get
                {
                    return spineCountSpct;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" thresholds crossed during the last interval</para>
            /// </summary>
            public string SpineCountThr 
            {
                get
                {
                    return spineCountThr;
                }
            }

            /// <summary>
            /// <para> The "Spine Count" trend monitored during the last interval</para>
            /// </summary>
            public int SpineCountTr 
            {
                get
                {
                    return spineCountTr;
                }
            }
            
            /// <summary>
            /// Appends straight to the inherited child list, without calling SetParentManagedObject
            /// as the pMo constructor does and without checking whether mo is already present.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                this.child.Add((AciBase)mo);
            }

            /// <summary>
            /// <para>This method writes the managed object into XML format</para>
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
            {
                // Passes the fixed element name, which is also the XML name given to Meta, so the
                // default write produces the same element name that the metadata declares.
                WriteXml(w, "isisTreeCalcNodeStatsHist15min",option);
            }

            /// <summary>
            /// <para>This method writes the managed object into XML format, with a defined local name, that can be used for all classes.</para>
            /// <para>the parameter 'localName' provides the possibility to define a specific element name that can other than the calss name</para>
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option= WriteXmlOption.All)
            {
					// With the Dirty option a clean object writes nothing, not even its children.
					// A dirty object still writes only a bare element plus its children, because
					// every attribute below is gated on All; any option other than All therefore
					// emits no attributes.
					if (option == WriteXmlOption.Dirty && !IsDirty() )
						return;	

					// The element is opened before any attribute, as XmlWriter requires, and stays
					// open until the children have been written.
					w.WriteStartElement(localName);
                    // The attributes follow one another in alphabetical order of their XML names,
                    // from childAction through status, mixing the inherited dn, rn and status with
                    // the class's own fields.
                    if (option ==WriteXmlOption.All)
                        w.WriteAttributeString("childAction", childAction);
                    
                    // Numeric fields go through XmlConvert.ToString, the same converter family
                    // LoadFromXml reads them with, so a written value reads back unchanged.
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("dn", dn);
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(leafCountAvg));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("leafCountCum", XmlConvert.ToString(leafCountCum));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("leafCountMax", XmlConvert.ToString(leafCountMax));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("leafCountMin", XmlConvert.ToString(leafCountMin));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("leafCountPer", XmlConvert.ToString(leafCountPer));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("leafCountRate", XmlConvert.ToString(leafCountRate));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(leafCountSpct));
                    
                    if (option ==WriteXmlOption.All)
                        w.WriteAttributeString("leafCountThr", leafCountThr);
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("leafCountTr", XmlConvert.ToString(leafCountTr));
                    
                    if (option ==WriteXmlOption.All)
                        w.WriteAttributeString("modTs", modTs);
                    
                    if (option ==WriteXmlOption.All)
                        w.WriteAttributeString("repIntvEnd", repIntvEnd);
                    
                    if (option ==WriteXmlOption.All)
                        w.WriteAttributeString("repIntvStart", repIntvStart);
                    
                    // When rn is empty and dn is set, the regex strips everything up to and
                    // including the last slash that is outside square brackets: "[" pushes the d
                    // group, "]" pops it, and the conditional fails while any "[" is still open.
                    // For example "a/b/HDisisTreeCalcNodeStats15min-3" gives
                    // "HDisisTreeCalcNodeStats15min-3", and "a/x-[p/q]" gives "x-[p/q]" because
                    // the inner slash is bracketed. A dn with no such slash does not match and is
                    // written whole.
                    if (option ==WriteXmlOption.All)
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(spineCountAvg));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("spineCountCum", XmlConvert.ToString(spineCountCum));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("spineCountMax", XmlConvert.ToString(spineCountMax));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("spineCountMin", XmlConvert.ToString(spineCountMin));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("spineCountPer", XmlConvert.ToString(spineCountPer));
                    
                    // Same invariant double formatting as leafCountRate.
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("spineCountRate", XmlConvert.ToString(spineCountRate));
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(spineCountSpct));
                    
                    if (option ==WriteXmlOption.All)
                        w.WriteAttributeString("spineCountThr", spineCountThr);
                    
                    if (option ==WriteXmlOption.All)
                    w.WriteAttributeString("spineCountTr", XmlConvert.ToString(spineCountTr));
                    
                    // status is the last attribute; children are only written after every
                    // attribute, since XmlWriter accepts no attributes once child content has
                    // started.
                    if (option ==WriteXmlOption.All)
                        w.WriteAttributeString("status", status);
                // Children receive the same option, so under Dirty each child makes its own
                // IsDirty check and may write nothing.
                childWriteXml(w,option);
                // Closing after the children keeps them nested inside this element.
                w.WriteEndElement();
            }
            
            /// <summary>
            /// <para>This method loads the managed object from XML format </para>
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null)
            {
                // Captured before the attribute loop, because once the reader sits on an attribute
                // IsEmptyElement no longer describes the element.
                bool IsEmpty = r.IsEmptyElement;
                // The handle is stored before any parsing and is handed unchanged to every nested
                // object in the loop below.
                SetHandle(Acihandle);
                // Attributes are visited in document order, which matters for rn: its fallback can
                // only use dn if dn came earlier.
                while(r.MoveToNextAttribute()){
                    // Each attribute gets its own try, so one bad value does not stop the
                    // remaining attributes from loading.
                    try{
                            switch (r.Name)
                            {
                                case "childAction":
                                    childAction = r.Value;
                                    break;
                                case "cnt":
                                    // A value outside 0 to 65535 or a non-number throws here and
                                    // is handled by the catch below.
                                    cnt = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "dn":
                                    // dn is assigned as given; it is the source for the rn
                                    // fallback both here and in WriteXml.
                                    dn = r.Value;
                                    break;
                                case "index":
                                    index = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "lastCollOffset":
                                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "leafCountAvg":
                                    leafCountAvg = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "leafCountCum":
                                    leafCountCum = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "leafCountMax":
                                    leafCountMax = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "leafCountMin":
                                    leafCountMin = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "leafCountPer":
                                    leafCountPer = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "leafCountRate":
                                    leafCountRate = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "leafCountSpct":
                                    leafCountSpct = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "leafCountThr":
                                    leafCountThr = r.Value;
                                    break;
                                case "leafCountTr":
                                    leafCountTr = XmlConvert.ToInt32(r.Value);
                                    break;
                                case "modTs":
                                    modTs = r.Value;
                                    break;
                                case "repIntvEnd":
                                    repIntvEnd = r.Value;
                                    break;
                                case "repIntvStart":
                                    repIntvStart = r.Value;
                                    break;
                                case "rn":
                                    // An empty rn attribute is replaced by the tail of dn, derived
                                    // with the same bracket-aware regex as in WriteXml. If dn has
                                    // not been read yet (still null or empty), rn simply takes the
                                    // empty attribute text.
                                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                                case "spineCountAvg":
                                    spineCountAvg = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "spineCountCum":
                                    spineCountCum = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "spineCountMax":
                                    spineCountMax = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "spineCountMin":
                                    spineCountMin = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "spineCountPer":
                                    spineCountPer = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "spineCountRate":
                                    spineCountRate = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "spineCountSpct":
                                    spineCountSpct = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "spineCountThr":
                                    spineCountThr = r.Value;
                                    break;
                                case "spineCountTr":
                                    spineCountTr = XmlConvert.ToInt32(r.Value);
                                    break;
                                case "status":
                                    // status is the inherited member, also the only property whose
                                    // metadata is ReadWrite.
                                    status = r.Value;
                                    break;
                                default :
                                    // Any name not listed above is kept in xtraProperty under the
                                    // key Utils.FirstCharUpper builds from the attribute name, so
                                    // unknown attributes are preserved rather than dropped.
                                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                    } catch ( Exception e)
                    {
                        // Any exception in the switch, whether from a numeric conversion or from
                        // the Add in the default case, ends here: the raw text is stored through
                        // the indexer, replacing any entry with that key, and the typed field
                        // keeps its previous value.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        continue;
                    }
                }
                // An empty element has neither children nor an end tag, so reading further would
                // consume the parent's following nodes.
                if( IsEmpty ) return;

                // The first Read moves off the last attribute to the element's first child node;
                // the loop also ends if the stream runs out.
                while (r.Read())
                {
                     

                    // The first end tag reached is this element's own, which relies on each nested
                    // LoadFromXml having consumed its child's end tag; otherwise this loop would
                    // stop at the child's end tag.
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;

                    // Text, whitespace, comments and other non-element nodes are skipped.
                    if (r.NodeType != XmlNodeType.Element)
                        continue;

                    // The object type is chosen by the element name, so nested elements of any
                    // class the factory knows can appear here.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it loads, so it is present even if its
                    // own loading later stops partway.
                    this.child.Add(child);
                    // The same handle passes down, and the child reads its whole subtree from the
                    // current reader position.
                    child.LoadFromXml(r,Acihandle);
                }
            }
            
            /// <summary>
            /// <para>This method generate the Rn.</para>
            /// </summary>
            public override string MakeRn() 
            {
                // Builds the relative name from index alone, matching the "{index}" template in
                // Meta; index 3 gives "HDisisTreeCalcNodeStats15min-3".
                return string.Format("HDisisTreeCalcNodeStats15min-{0}", index.ToString());    
            }

            
            public string MakePDn()
            {
            
            // With no placeholders, string.Format returns the format text unchanged, so this
            // always yields the literal "None".
            return string.Format("None");
            }
        /// <summary>
        /// Lists the same five privilege names that are passed to the AciMoMeta constructor in
        /// Meta.
        /// </summary>
        public static String[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        /// <summary>
        /// Each entry gives the C# property name, the XML attribute name, the value type, the
        /// version constant, the access type, two further values, an optional pattern, a string
        /// array and a range string, in that order.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries here that pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string [] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only entry marked Naming, matching index's role in MakeRn and in Meta's name
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only leaf entry typed double, matching the leafCountRate field.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 57 threshold names each followed by a comma, then an optional
        /// final name without one. Both parts may be empty, so the empty string also matches, and
        /// the pattern has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes and seconds, an
        /// optional three-digit fraction and an optional "+hh:mm" offset. It is the only entry here
        /// that passes a non-empty string array, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue" ,"never" }, new string[]{"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Declared ReadOnly; in this class rn is set only from XML, either as given or derived
        /// from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same threshold-name pattern and limits as LeafCountThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// The name template "HDisisTreeCalcNodeStats15min-{index}" agrees with MakeRn, and the
        /// privilege list equals AccessPrivilege. The property array follows the same alphabetical
        /// order that WriteXml uses; childAction is read and written in XML but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStatsHist15min", "isisTreeCalcNodeStatsHist15min", "HDisisTreeCalcNodeStats15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"},new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountCumMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountCumMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, StatusMeta});
    }
}
