/*
 * Holds one read-only record of packet statistics, split into an unclassified group and a unicast
 * group of nine values each, plus identity and timing fields, and converts it to and from an XML
 * element. LoadFromXml copies each attribute into its field, keeps unknown or unparsable ones in
 * xtraProperty, then builds nested child objects through ClassFactory and loads each recursively
 * with the same handle. WriteXml emits the fields back as attributes and then writes the children
 * inside the same element. MakeRn derives the relative name from index, and the static metadata
 * describes every property with its type and access kind.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    /// <exclude/>
    public class EqptIngrUnkPktsHist1year : ManagedObject
    { 
        /// <exclude/>
        public static string[] AccessPrivilege = {"admin",}; 

        /// <exclude/>
        protected internal string ChildAction { get { return childAction; } }



        /// <exclude/>
        public ushort Cnt { get { return cnt; } } 

        /// <exclude/>
        public ushort Index { get { return index; } } 

        /// <exclude/>
        public uint LastCollOffset { get { return lastCollOffset; } } 

        /// <exclude/>
        public string ModTs { get { return modTs; } } 

        /// <exclude/>
        public string RepIntvEnd { get { return repIntvEnd; } } 

        /// <exclude/>
        public string RepIntvStart { get { return repIntvStart; } }




        /// <exclude/>
        public ulong UnclassifiedAvg { get { return unclassifiedAvg; } } 

        /// <exclude/>
        public ulong UnclassifiedCum { get { return unclassifiedCum; } } 

        /// <exclude/>
        public ulong UnclassifiedMax { get { return unclassifiedMax; } } 

        /// <exclude/>
        public ulong UnclassifiedMin { get { return unclassifiedMin; } } 

        /// <exclude/>
        public ulong UnclassifiedPer { get { return unclassifiedPer; } } 

        /// <exclude/>
        public double UnclassifiedRate { get { return unclassifiedRate; } } 

        /// <exclude/>
        public ushort UnclassifiedSpct { get { return unclassifiedSpct; } } 

        /// <exclude/>
        public string UnclassifiedThr { get { return unclassifiedThr; } } 

        /// <exclude/>
        public long UnclassifiedTr { get { return unclassifiedTr; } } 

        /// <exclude/>
        public ulong UnicastAvg { get { return unicastAvg; } } 

        /// <exclude/>
        public ulong UnicastCum { get { return unicastCum; } } 

        /// <exclude/>
        public ulong UnicastMax { get { return unicastMax; } } 

        /// <exclude/>
        public ulong UnicastMin { get { return unicastMin; } } 

        /// <exclude/>
        public ulong UnicastPer { get { return unicastPer; } } 

        /// <exclude/>
        public double UnicastRate { get { return unicastRate; } } 

        /// <exclude/>
        public ushort UnicastSpct { get { return unicastSpct; } } 

        /// <exclude/>
        public string UnicastThr { get { return unicastThr; } } 

        /// <exclude/>
        public long UnicastTr { get { return unicastTr; } } 

        
        
        
        /// <exclude/>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list that LoadFromXml fills while reading nested elements.
            // There is no null or duplicate check, so adding the same object twice keeps two
            // entries.
            this.child.Add(mo);
        }




        /// <exclude/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Forwards with the fixed element name eqptIngrUnkPktsHist1year, so output from this
            // overload always uses that name; the overload below does all the work.
            WriteXml(w, "eqptIngrUnkPktsHist1year", option);
        }

        
        /// <exclude/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object whose IsDirty reports false writes nothing at all,
            // not even an empty element. A dirty object under Dirty still gets its element and
            // children but no attributes, because every attribute below is guarded by option ==
            // All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // The element opened here stays open until WriteEndElement at the end, so the children
            // written by childWriteXml nest inside it.
            w.WriteStartElement(localName);

            // Each attribute is written only when the option is All; any other option value writes
            // none of them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Numbers go through XmlConvert, which gives culture-invariant text, and LoadFromXml
            // parses them back with the matching XmlConvert method, so values round-trip
            // unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the relative name is cut from dn. The
            // balancing-group pattern counts square brackets, pushing on each opening bracket and
            // popping on each closing one, and only accepts a slash at bracket depth zero; being
            // greedy, it removes everything up to the last such slash. Example: dn
            // a/b-[x/y]/HDeqptIngrUnkPkts1year-5 yields HDeqptIngrUnkPkts1year-5, because the
            // slash inside the brackets is not a cut point. The derived text is only written out;
            // the rn field itself stays empty.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
            // The threshold strings are written as stored, with no check against the pattern held
            // in UnclassifiedThrMeta.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
            // The Tr values are signed longs, unlike the unsigned Avg, Cum, Max, Min and Per
            // values, so text such as -5 can appear here.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
           
            // Children come after every attribute because an XmlWriter cannot add attributes to an
            // element once its child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <exclude/>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto attributes, because once the reader
            // sits on an attribute node the property no longer describes the element. The captured
            // value decides further down whether there is any content to read.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is set before any children are created, and the same handle is passed to
            // every child load below.
            SetHandle(Acihandle);
            // The try block wraps each attribute separately, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute())
                try
                {
                    // Names are matched exactly and case-sensitively; an attribute spelled with
                    // different case falls through to the default branch.
                    switch(r.Name)
                    {
                        // childAction and the other string fields take the raw text without any
                        // pattern check.
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // XmlConvert.ToUInt16 throws OverflowException above 65535 and
                        // FormatException for non-numeric text; either way control goes to the
                        // catch, the field keeps its previous value, and the text lands in
                        // xtraProperty. Example: cnt="70000" leaves cnt unchanged and stores
                        // "70000" under Cnt.
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // The rn fallback reads this.dn, so it only has a dn to work from if the
                        // dn attribute was read before rn or dn was already set; an empty rn seen
                        // before dn stays as the empty text.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        // index is the naming value that MakeRn turns into the relative name, so
                        // its value here decides the object's rn.
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        // lastCollOffset is the only 32-bit unsigned field; values above
                        // 4294967295 overflow and are diverted to xtraProperty by the catch.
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
                            // Same bracket-aware cut as in WriteXml: an empty rn with a known dn
                            // becomes the part of dn after its last top-level slash, and here the
                            // result is stored in the field.
                            this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unclassifiedAvg":
                            // The 64-bit unsigned fields reject negative text such as -1 with an
                            // OverflowException, which the catch turns into an xtraProperty entry.
                            this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedCum":
                            this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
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
                            // Rates accept the XmlConvert double forms, including INF and NaN,
                            // which WriteXml also produces.
                            this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unclassifiedSpct":
                            this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unclassifiedThr":
                            this.unclassifiedThr = r.Value;
                            break;
                        case "unclassifiedTr":
                            // Tr fields parse as signed 64-bit values, so negative text is valid
                            // here while it would fail for the Avg or Cum fields.
                            this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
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
                        default: 
                            // Any attribute not listed above is kept under its name with the first
                            // character uppercased, e.g. fooBar is stored as FooBar. If this Add
                            // throws, the catch below stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                        catch (Exception)
                {
                    // Catches parse failures of the known attributes and failures of the Add
                    // above, and stores the raw text under the capitalized name through the
                    // indexer. Example: cnt="abc" sets xtraProperty["Cnt"] to "abc" while the cnt
                    // field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it in the parent document.
            if (wasEmpty) return;
            
            // Reads the element's content until the first end tag. That end tag is this element's
            // own only if each child's LoadFromXml consumes through its own end tag, as this
            // method does.
            while ((r.Read()))
            {
                //If it's the closing tag just return
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                
                // ClassFactory picks the object type from the element name; the cast throws
                // InvalidCastException if the result is not an AciBase. The child is added to the
                // list before it loads, so it stays there even if its own load throws.
                AciBase _tmp = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(_tmp);
                _tmp.LoadFromXml(r, Acihandle);
            }

        }
        
        /// <exclude/>
        public override string MakeRn()
        {
            // Builds the relative name from index, matching the HDeqptIngrUnkPkts1year-{index}
            // pattern in Meta. Example: index 3 gives HDeqptIngrUnkPkts1year-3.
            return string.Format("HDeqptIngrUnkPkts1year-{0}", index.ToString());
        }

          
        /// <exclude/>
        public string MakePDn()
        {
            // string.Format with no arguments returns its format text, so this always returns None
            // whatever the object's fields hold.
            return string.Format("None");
        }


        /// <exclude/>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
	, new string[] {"0-4294967295"}
        );
        /// <exclude/>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
        );

        /// <exclude/>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPktsHist1year", "eqptIngrUnkPktsHist1year", "HDeqptIngrUnkPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnclassifiedAvgMeta,UnclassifiedCumMeta,UnclassifiedMaxMeta,UnclassifiedMinMeta,UnclassifiedPerMeta,UnclassifiedRateMeta,UnclassifiedSpctMeta,UnclassifiedThrMeta,UnclassifiedTrMeta,UnicastAvgMeta,UnicastCumMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta});


        /// <exclude/>
        private string childAction;
        /// <summary>
        /// These fields are set only by LoadFromXml; the getters above expose them read-only and
        /// this class has no setter for any of them.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Holds the naming value used by MakeRn; the metadata marks it with the Naming access
        /// type, unlike the ReadOnly statistics.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unclassified fields and the unicast fields below mirror each other one for one in
        /// type, parse method and attribute name.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        /// <summary>
        /// Rates are the only floating-point statistics; every other counter is an integer.
        /// </summary>
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        /// <summary>
        /// Holds threshold text as read, unchecked against the comma-separated name list allowed by
        /// the pattern in UnclassifiedThrMeta.
        /// </summary>
        private string unclassifiedThr;
        /// <summary>
        /// Signed, so it can hold the negative values that the unsigned counters reject.
        /// </summary>
        private long unclassifiedTr;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        
        private static Dictionary<string, int> propertyIndex;
        #pragma warning disable 414
        /// <summary>
        /// Sets the low four bits (binary 1111); MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        #pragma warning restore 414

        #region constructors

        /// <exclude/>
        public EqptIngrUnkPktsHist1year()
        {
        }

        /// <exclude/>
        public EqptIngrUnkPktsHist1year(ManagedObject pMo)
        {
            // The parent link is set first, and then the parent registers this object, so
            // constructing with a parent needs no separate add call. A null pMo fails at the
            // latest on the next line, since a method is called on it.
            SetParentManagedObject(pMo);
            // Registration goes through the parent's AddManagedObject, not the local AddChild, so
            // it does not touch this object's own child list.
            pMo.AddManagedObject(this);
        }

        #endregion


        /// <exclude/>
        public override void MarkDirty()
        {
            // The assignment replaces whatever bits dirtyMask0 held rather than adding to them,
            // setting exactly the four bits in FLD_MASK0.
            dirtyMask0  = FLD_MASK0;
        }

	}

}
