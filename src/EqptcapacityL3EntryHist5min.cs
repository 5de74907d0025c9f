/*
 * Holds a read-only record of counters, normalised statistics, a threshold list and interval
 * timestamps, which it fills from XML attributes and writes back as XML. Static metadata records
 * each property's XML name, value type, access kind and format pattern, plus the naming rule that
 * MakeRn follows by appending the index. Values enter only through LoadFromXml, which also builds
 * nested child objects through ClassFactory and keeps unknown or unconvertible attributes in
 * xtraProperty. WriteXml emits attributes only for the All option, then the children. Constructing
 * with a parent attaches the object to that parent.
 */
using Calranex.Aci;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    /// <summary>
    /// EqptcapacityL3EntryHist5min class
    /// </summary>
    public class EqptcapacityL3EntryHist5min : ManagedObject
    {
        /// <summary>
        /// Lists the single privilege name that the class metadata below also carries; the shown
        /// code only declares it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// This is EqptcapacityL3EntryHist5min constructor
        /// </summary>
        public EqptcapacityL3EntryHist5min() {}

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent, then adds itself to pMo's
        /// children. pMo must therefore be non-null. The parameterless constructor above makes a
        /// detached object with no parent.
        /// </summary>
        public EqptcapacityL3EntryHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Backing fields for the getters below. In this class only LoadFromXml assigns them, so
        /// until a matching attribute is read they keep their type defaults: null strings and zero
        /// numbers.
        /// </summary>
        string childAction;
        ushort cnt;
        ushort index;
        uint lastCollOffset;
        string modTs;
        byte normalizedAvg;
        byte normalizedMax;
        byte normalizedMin;
        ushort normalizedSpct;
        string normalizedThr;
        sbyte normalizedTr;
        string repIntvEnd;
        string repIntvStart;

        /// <summary>
        /// Each property entry pairs the C# name with its XML attribute name, value type and access
        /// kind. Index alone is marked Naming because the relative name is built from it, and
        /// Status alone is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The timestamp pattern accepts a four-digit year, month 01 to 12, day 00 to 31 and hour
        /// 00 to 23. Minutes and seconds run 00 to 59, followed by an optional three-digit fraction
        /// and an optional offset written with a plus sign. The string list names two extra values,
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The pattern admits a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then at most one final name. The empty string therefore also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Uses the same timestamp pattern as modTs, but with no named values, so only timestamp
        /// text fits; RepIntvStart below is identical.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The naming template HDeqptcapacityL3Entry5min-{index} is the one MakeRn fills in, and
        /// the access kind is OutputOnly. The array lists the 15 property entries above.
        /// ChildAction has no entry here, although WriteXml and LoadFromXml both handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3EntryHist5min", "eqptcapacityL3EntryHist5min", "HDeqptcapacityL3Entry5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {
                CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
            } );

        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining it with the current value, so
        /// any earlier bits in the mask are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// An additional property used internally to specify how this object is to be modified.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }    public ushort Cnt
        {
            // Each getter returns its field exactly as loaded, with no conversion or check against
            // the metadata patterns. For example, normalizedThr is exposed as received even if it
            // fits no listed name.
            get
            {
                return cnt;
            }
        }    public ushort Index
        {
            get
            {
                return index;
            }
        }    public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }    public string ModTs
        {
            get
            {
                return modTs;
            }
        }    public byte NormalizedAvg
        {
            get
            {
                return normalizedAvg;
            }
        }    public byte NormalizedMax
        {
            get
            {
                return normalizedMax;
            }
        }    public byte NormalizedMin
        {
            get
            {
                return normalizedMin;
            }
        }    public ushort NormalizedSpct
        {
            get
            {
                return normalizedSpct;
            }
        }    public string NormalizedThr
        {
            get
            {
                return normalizedThr;
            }
        }    public sbyte NormalizedTr
        {
            get
            {
                return normalizedTr;
            }
        }    public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }    public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        /// <summary>
        /// Appends to the inherited child collection but does not set mo's parent. The pMo
        /// constructor, by contrast, sets the parent link on the new object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes under the class's own element name from the metadata; the overload below lets a
        /// caller choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityL3EntryHist5min", option);
        }
        /// <summary>
        /// Allows custom naming for EqptcapacityL3EntryHist5min
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing, not even its children, because
            // childWriteXml is reached only after this check.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            } 
            w.WriteStartElement(localName);
            // Attributes are written only when option is All. Any other option that passes the
            // check above emits a bare element that holds only its children. Null string fields
            // such as modTs come out as empty attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString gives culture-independent text, the same form the XmlConvert
                // parsers in LoadFromXml accept, so a written number loads back unchanged.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The regex tracks bracket
                // depth with the balancing group d and deletes everything up to and including the
                // last slash outside square brackets. For
                // sys/eqptcapacity/HDeqptcapacityL3Entry5min-3 it yields
                // HDeqptcapacityL3Entry5min-3; for a/[b/c]/d it yields d. A dn with no such slash
                // does not match and is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving through attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute is read and is passed unchanged to every
            // child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }

                        case "cnt":
                            {
                                cnt = XmlConvert.ToUInt16(r.Value);

                                break;
                            }

                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }

                        case "index":
                            {
                                index = XmlConvert.ToUInt16(r.Value);

                                break;
                            }

                        case "lastCollOffset":
                            {
                                lastCollOffset = XmlConvert.ToUInt32(r.Value);

                                break;
                            }

                        case "modTs":
                            {
                                modTs = r.Value;

                                break;
                            }

                        case "normalizedAvg":
                            {
                                normalizedAvg = XmlConvert.ToByte(r.Value);

                                break;
                            }

                        case "normalizedMax":
                            {
                                normalizedMax = XmlConvert.ToByte(r.Value);

                                break;
                            }

                        case "normalizedMin":
                            {
                                normalizedMin = XmlConvert.ToByte(r.Value);

                                break;
                            }

                        case "normalizedSpct":
                            {
                                normalizedSpct = XmlConvert.ToUInt16(r.Value);

                                break;
                            }

                        case "normalizedThr":
                            {
                                normalizedThr = r.Value;

                                break;
                            }

                        case "normalizedTr":
                            {
                                normalizedTr = XmlConvert.ToSByte(r.Value);

                                break;
                            }

                        case "repIntvEnd":
                            {
                                repIntvEnd = r.Value;

                                break;
                            }

                        case "repIntvStart":
                            {
                                repIntvStart = r.Value;

                                break;
                            }

                        case "rn":
                            {
                                // This derivation depends on attribute order: dn is used only if
                                // the dn attribute came earlier in the element, so an empty rn
                                // seen before dn stays empty. A non-empty rn is kept as given,
                                // even if it disagrees with dn.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        default:
                            {
                                // Names not handled above go into xtraProperty with the first
                                // letter capitalised, so fooBar becomes FooBar. If Add throws, the
                                // catch below stores the same entry through the indexer, replacing
                                // any earlier value.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    // Any attribute whose value cannot be converted, such as "cnt" holding "70000"
                    // (too large for ushort) or a non-numeric "normalizedTr", goes into
                    // xtraProperty under its name with the first letter capitalised. The typed
                    // field then keeps its previous value and loading carries on rather than
                    // failing the whole record.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so returning here stops the loop below from
            // consuming the parent's following nodes.
            if (empty)
            {
                return;
            }
            // Walks the element's content, skipping text, comments and whitespace, and stops at
            // the first end tag reached. This works only if each child's LoadFromXml reads through
            // its own end tag, as this method does, so nested end tags never reach this loop.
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
                // The child's class is chosen by element name. The child is added to the
                // collection before it loads, so it stays there even if its load throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Fills the metadata template with the index. Index 7 gives HDeqptcapacityL3Entry5min-7,
        /// which the rn regex above also extracts from a dn ending in /HDeqptcapacityL3Entry5min-7.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDeqptcapacityL3Entry5min-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed path sys/eqptcapacity whatever the object's dn or index, since
        /// String.Format returns a format string with no placeholders unchanged. Putting a slash
        /// between this and MakeRn's result forms a dn from which the rn regex recovers MakeRn's
        /// output.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("sys/eqptcapacity");
        }
    }
}
