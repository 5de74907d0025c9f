/*
 * Holds one read-only record of a statistics history collection that is filled from XML and
 * written back to XML. LoadFromXml reads attributes into the private fields, sends unknown or
 * unparsable attributes to xtraProperty, and then builds nested children through ClassFactory.
 * WriteXml emits the same attribute names and recurses into the children through childWriteXml.
 * MakeRn and MakePDn build naming strings from index. The static Meta and property meta fields
 * describe each attribute's name, type, access and pattern.
 */
namespace Calranex.Aci
{
        using System;
        using System.Linq;
        using System.Collections.Generic;
        using System.Xml;
        using System.Text.RegularExpressions;

        /// <summary>
        /// Every public property is get-only, so these fields are set only by LoadFromXml. Callers
        /// read the values back after deserialising a reply.
        /// </summary>
        public class EqptcapacityL2EntryHist1qtr : ManagedObject
        {
            /// <summary>
            /// Read and written under the attribute name childAction. It is the only loaded field
            /// without a matching property meta entry in Meta.
            /// </summary>
            private string childAction;
            private ushort cnt;
            /// <summary>
            /// Naming value: MakeRn embeds it, and IndexMeta is the only property marked
            /// AccessType.Naming.
            /// </summary>
            private ushort index;
            private uint lastCollOffset;
            private string modTs;
            private byte normalizedAvg;
            private byte normalizedMax;
            private byte normalizedMin;
            private ushort normalizedSpct;
            private string normalizedThr;
            private sbyte normalizedTr;
            private string repIntvEnd;
            private string repIntvStart;
            /// <summary>
            /// MarkDirty copies this value into dirtyMask0 as a whole. It is not combined with any
            /// bits already set.
            /// </summary>
            private const uint FLD_MASK0 = 15;

            private static Dictionary<string, int> propertyIndex = null;

            public EqptcapacityL2EntryHist1qtr()
            {
            }

            /// <summary>
            /// The parent is stored first, and then this object registers itself in the parent's
            /// collection. Afterwards the object is reachable from pMo and also points back to it.
            /// </summary>
            public EqptcapacityL2EntryHist1qtr(ManagedObject pMo)
            {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }

            /// <summary>
            /// Replaces the whole dirty mask with FLD_MASK0 rather than setting one field's bit.
            /// </summary>
            public override void MarkDirty()
            {
                dirtyMask0 = FLD_MASK0;
            }

            /// <summary>
            /// Exposed as protected internal, so code outside the assembly and outside derived
            /// types cannot read it.
            /// </summary>
            protected internal string ChildAction
            {
                get
                {
                    return this.childAction;
                }
            }

            public ushort Cnt
            {
                get
                {
                    return this.cnt;
                }
            }

            public ushort Index
            {
                get
                {
                    return this.index;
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

            public byte NormalizedAvg
            {
                get
                {
                    return this.normalizedAvg;
                }
            }

            public byte NormalizedMax
            {
                get
                {
                    return this.normalizedMax;
                }
            }

            public byte NormalizedMin
            {
                get
                {
                    return this.normalizedMin;
                }
            }

            public ushort NormalizedSpct
            {
                get
                {
                    return this.normalizedSpct;
                }
            }

            public string NormalizedThr
            {
                get
                {
                    return this.normalizedThr;
                }
            }

            public sbyte NormalizedTr
            {
                get
                {
                    return this.normalizedTr;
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

            /// <summary>
            /// mo must be an AciBase at run time; otherwise the cast throws InvalidCastException
            /// before anything is added.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                child.Add((AciBase)mo);
            }

            /// <summary>
            /// Uses eqptcapacityL2EntryHist1qtr as the element name, which matches the XML name
            /// given in Meta.
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                this.WriteXml(w, "eqptcapacityL2EntryHist1qtr", option);
            }

            /// <summary>
            /// With Dirty on an object that is not dirty, nothing is written, not even an empty
            /// element. Each attribute is written only when option is All. Any other option,
            /// including Dirty on a dirty object, gets a bare element that still contains its
            /// children.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                    if (option == WriteXmlOption.Dirty && !IsDirty())
                    {
                            return;
                    }

                    w.WriteStartElement(localName);

                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("childAction", this.childAction);
                    }
                    if (option == WriteXmlOption.All)
                    {
                            // XmlConvert formats numbers without culture, so cnt 1500 is always
                            // written as "1500" with no group separator.
                            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("dn", this.dn);
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("modTs", this.modTs);
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("normalizedThr", this.normalizedThr);
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("repIntvStart", this.repIntvStart);
                    }
                    if (option == WriteXmlOption.All)
                    {
                            // When rn is empty but dn is set, rn is derived from dn. The
                            // balancing-group regex counts [ and ] depth, and the greedy match
                            // runs to the last / found at depth zero. Everything up to that slash
                            // is removed. For example,
                            // sys/eqptcapacity/HDeqptcapacityL2Entry1qtr-3 becomes
                            // HDeqptcapacityL2Entry1qtr-3, and a/b-[x/y] becomes b-[x/y]. A dn
                            // with no slash at depth zero does not match, so it comes back
                            // unchanged.
                            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                    }
                    if (option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("status", this.status);
                    }

                    // Children are written after all attributes, because attributes must come
                    // before any child content on an open element.
                    this.childWriteXml(w, option);
                    w.WriteEndElement();
            }

            /// <summary>
            /// The reader must be positioned on this object's start element. Attributes are read
            /// first, then child elements up to the matching end tag.
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                    // Captured before the attribute loop. Once the reader moves onto an attribute,
                    // IsEmptyElement no longer describes the element, so a self-closing tag could
                    // not be detected afterwards.
                    bool isEmpty = r.IsEmptyElement;

                    SetHandle(Acihandle);
                    // Attributes are handled in document order, so a later duplicate of a known
                    // attribute overwrites the earlier value.
                    while (r.MoveToNextAttribute())
                    {
                    try
                    {
                            switch (r.Name)
                            {
                                    case "childAction":
                                            {
                                                    this.childAction = r.Value;
                                            }
                                            break;
                                    case "cnt":
                                            {
                                                    // XmlConvert.ToUInt16 throws on text outside 0 to
                                                    // 65535 or on non-numeric text. The catch below then
                                                    // keeps the raw string in xtraProperty and leaves
                                                    // cnt unchanged.
                                                    this.cnt = XmlConvert.ToUInt16(r.Value);
                                            }
                                            break;
                                    case "dn":
                                            {
                                                    this.dn = r.Value;
                                            }
                                            break;
                                    case "index":
                                            {
                                                    this.index = XmlConvert.ToUInt16(r.Value);
                                            }
                                            break;
                                    case "lastCollOffset":
                                            {
                                                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                            }
                                            break;
                                    case "modTs":
                                            {
                                                    this.modTs = r.Value;
                                            }
                                            break;
                                    case "normalizedAvg":
                                            {
                                                    this.normalizedAvg = XmlConvert.ToByte(r.Value);
                                            }
                                            break;
                                    case "normalizedMax":
                                            {
                                                    this.normalizedMax = XmlConvert.ToByte(r.Value);
                                            }
                                            break;
                                    case "normalizedMin":
                                            {
                                                    this.normalizedMin = XmlConvert.ToByte(r.Value);
                                            }
                                            break;
                                    case "normalizedSpct":
                                            {
                                                    this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                                            }
                                            break;
                                    case "normalizedThr":
                                            {
                                                    this.normalizedThr = r.Value;
                                            }
                                            break;
                                    case "normalizedTr":
                                            {
                                                    // Accepts -128 to 127, so the trend value can be
                                                    // negative. Values out of range go to xtraProperty
                                                    // through the catch.
                                                    this.normalizedTr = XmlConvert.ToSByte(r.Value);
                                            }
                                            break;
                                    case "repIntvEnd":
                                            {
                                                    this.repIntvEnd = r.Value;
                                            }
                                            break;
                                    case "repIntvStart":
                                            {
                                                    this.repIntvStart = r.Value;
                                            }
                                            break;
                                    case "rn":
                                            {
                                                    // Same rn derivation as in WriteXml, but it uses the
                                                    // dn already read from this element. It works only
                                                    // if dn came earlier in the attribute order;
                                                    // otherwise an empty rn stays empty.
                                                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                            }
                                            break;
                                    case "status":
                                            {
                                                    this.status = r.Value;
                                            }
                                            break;

                                    // Unknown attribute names are kept with their first letter
                                    // upper-cased, so fooBar is stored under FooBar.
                                    default:
                                            // Dictionary.Add throws on a key that already exists.
                                            // The catch then stores the value through the indexer,
                                            // so the last duplicate wins.
                                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                                            break;
                            }
                     }
                     catch(Exception)
                     {
                            // Used both for parse failures of known attributes and for duplicate
                            // unknown keys. In either case the raw text is kept instead of failing
                            // the whole load.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                          }
                    }

                    // A self-closing element has no children and no end tag. Reading further would
                    // consume nodes that belong to the parent.
                    if (isEmpty)
                    {
                            return;
                    }
                    // child handlling
                    while (r.Read())
                    {
                        // Stops at this element's own end tag. This works only because each
                        // child's LoadFromXml consumes its own subtree and end tag, so the next
                        // EndElement seen here belongs to this object.
                        if (r.NodeType == XmlNodeType.EndElement)
                        {
                                break;
                        }
                        // Text, whitespace, comments and other non-element nodes between children
                        // are skipped.
                        if (r.NodeType != XmlNodeType.Element)
                        {
                                continue;
                        }

                        // The element name picks the concrete class. The child is added to the
                        // collection before it loads, so it appears even if its own load later
                        // throws.
                        AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, Acihandle);
                    }
            }

            public override string MakeRn()
            {
                    // Follows the Meta naming template HDeqptcapacityL2Entry1qtr-{index}; for
                    // example, index 3 gives HDeqptcapacityL2Entry1qtr-3. The default ToString is
                    // used for a ushort, which has no sign or group separators to vary by culture.
                    return string.Format("HDeqptcapacityL2Entry1qtr-{0}", this.index.ToString());
            }

            /// <summary>
            /// Returns a constant parent path that does not depend on any field.
            /// </summary>
            public string MakePDn()
            {
                return string.Format("sys/eqptcapacity");
            }

            // Access privileges
            public static string[] AccessPrivilege = { "admin" };

            // Property declarations
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            /// <summary>
            /// Dn and Rn are the only metas with the 0 and 256 pair filled in. All the others pass
            /// null in those two positions.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            /// <summary>
            /// The only meta marked AccessType.Naming. This matches the {index} placeholder in
            /// Meta's naming template.
            /// </summary>
            public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            /// <summary>
            /// The pattern accepts four-digit years, two-digit month, day, hour, minute and second,
            /// an optional three-digit fraction and an optional +hh:mm offset. This meta also lists
            /// defaultValue and never as extra values.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }  ); 
            public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg","normalizedAvg",typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax","normalizedMax",typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin","normalizedMin",typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct","normalizedSpct",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            /// <summary>
            /// Accepts up to 57 comma-terminated threshold names followed by at most one more, so
            /// at most 58 names in one string. The whole string may also be empty, because every
            /// part of the pattern is optional.
            /// </summary>
            public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr","normalizedThr",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }  ); 
            public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr","normalizedTr",typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            /// <summary>
            /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs, but they list
            /// no extra values.
            /// </summary>
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }  ); 
            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }  ); 
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }  ); 
            /// <summary>
            /// Status is the only ReadWrite property here. Its pattern allows up to three of
            /// created, modified and deleted, separated by commas.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }  ); 

            /// <summary>
            /// Lists the property metas in attribute-name order. The class as a whole is OutputOnly
            /// and requires the admin privilege, which is the same value as AccessPrivilege.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2EntryHist1qtr","eqptcapacityL2EntryHist1qtr","HDeqptcapacityL2Entry1qtr-{index}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta  } );
                }
}
