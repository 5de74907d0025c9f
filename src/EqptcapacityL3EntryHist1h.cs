/*
 * Maps one XML element into a read-only managed object and writes it back out, with a fixed prefix
 * plus its index as its relative name. LoadFromXml fills the private fields from attributes and
 * builds child objects recursively from nested elements. WriteXml turns the same fields and
 * children back into one element. The static property and class metadata hold each attribute's
 * type, access kind, validation pattern and naming template. Callers that pass the Dirty option
 * depend on MarkDirty and the inherited dirty state, and the fields change only through
 * LoadFromXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// Exposes each loaded attribute through a getter only, so none of the counter values can be
    /// set from outside; they arrive from XML, or a caller reads them.
    /// </summary>
    public class EqptcapacityL3EntryHist1h : ManagedObject
    {
        

        public EqptcapacityL3EntryHist1h() {}
        /// <summary>
        /// Sets pMo as the parent first and then adds this object to pMo's managed objects, so the
        /// link exists in both directions; the parameterless constructor leaves both links unset.
        /// </summary>
        public EqptcapacityL3EntryHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        #region DirtyBits
        /// <summary>
        /// The four single-bit flags combine to 0x0F (15), which sets bits 0 through 3.
        /// </summary>
        private const uint FLD_MASK0  = 0x01U | 0x02U | 0x04U | 0x08U;
        
        
        /// <summary>
        /// Overwrites the inherited dirtyMask0 with all four flag bits at once rather than OR-ing
        /// them in, so the mask ends up the same whatever it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        /// <summary>
        /// Each backing field keeps its type default (null, or 0 for numbers) until LoadFromXml
        /// meets a matching attribute.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        /// <summary>
        /// Unlike the other normalized values, this one is signed, so LoadFromXml accepts negative
        /// values from -128 to 127 for it.
        /// </summary>
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        

        /// <summary>
        /// Has a getter only and is not public outside the assembly and subclasses, although
        /// WriteXml still writes it out when the option is All.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        
        public ushort Cnt
        {
            get { return cnt; }
        }
        
        public ushort Index
        {
            get { return index; }
        }
        
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }
        
        public string ModTs
        {
            get { return modTs; }
        }
        
        public byte NormalizedAvg
        {
            get { return normalizedAvg; }
        }
        
        public byte NormalizedMax
        {
            get { return normalizedMax; }
        }
        
        public byte NormalizedMin
        {
            get { return normalizedMin; }
        }
        
        public ushort NormalizedSpct
        {
            get { return normalizedSpct; }
        }
        
        public string NormalizedThr
        {
            get { return normalizedThr; }
        }
        
        public sbyte NormalizedTr
        {
            get { return normalizedTr; }
        }
        
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }
        
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
        
        /// <summary>
        /// The same single role appears again in the class metadata below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        
            /// <summary>
            /// Each property meta pairs a public name with its XML attribute name and its CLR type;
            /// all but Index and Status are ReadOnly.
            /// </summary>
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string[]{"0-4294967295"});
        

            /// <summary>
            /// Index is the only Naming property, and its value fills the {index} slot in the
            /// metadata's name template and in MakeRn.
            /// </summary>
            public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        

            /// <summary>
            /// The pattern accepts a four-digit year, a two-digit month, day, hour, minute and
            /// second, an optional three-digit fraction and an optional +hh:mm offset; ModTsMeta is
            /// the only property meta here that lists defaultValue and never.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        

            /// <summary>
            /// Accepts a comma-separated list of the listed threshold names: up to 57 entries each
            /// followed by a comma, then at most one entry with no comma, so the empty string also
            /// matches.
            /// </summary>
            public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});
        

            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string[]{"0-4294967295"});
        

            /// <summary>
            /// Status is the only ReadWrite property, and its pattern allows up to three of
            /// created, modified and deleted separated by commas.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
        

        
        /// <summary>
        /// The third argument is the relative-name template, the same text MakeRn fills from index,
        /// and the second is the element name WriteXml uses by default.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3EntryHist1h", "eqptcapacityL3EntryHist1h", "HDeqptcapacityL3Entry1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        /// <summary>
        /// Appends to the inherited child collection, the same one LoadFromXml fills with nested
        /// elements.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Delegates to the named overload, using the same element name the class metadata gives.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityL3EntryHist1h", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && IsDirty() ==false) return;
            w.WriteStartElement(localName);
            
            // Every attribute write is gated on All, so under Dirty or any other option the
            // element carries no attributes, only children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            
            if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the pattern strips dn up to and including its
                // last slash that is not inside square brackets; for example,
                // sys/eqptcapacity/HDeqptcapacityL3Entry1h-3 gives HDeqptcapacityL3Entry1h-3, and
                // a/b[c/d] gives b[c/d].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            
            // Children are written inside this element, before it is closed, and they receive the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null )
        {
            // Read before moving onto the attributes, because IsEmptyElement only reports on an
            // element node and not on the attribute nodes visited next.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so one bad value does not stop the others from
            // loading.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on text that is not a number and on values outside
                            // the target type; for example, cnt="70000" exceeds the ushort maximum
                            // of 65535, and the catch below takes over.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback uses dn only if the dn attribute came earlier in the
                            // element; if rn is empty and comes first, dn is still null and rn
                            // keeps the empty value.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes the switch does not list are kept under their name as
                            // returned by Utils.FirstCharUpper instead of being dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                  // On any failure, including a failed conversion or a failed Add in the default
                  // branch, the raw text is stored by indexer under the same key, and the typed
                  // field keeps its earlier value.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty) { return; }
            // Stops at the first EndElement at this level; if each child's loader reads through
            // its own end tag, as this one does, that EndElement closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                   return;
                  else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone picks the child's type, and the child is added before it
                // loads, so it stays in the list even if loading throws.
                AciBase aobj = ClassFactory.CreateObject(r.Name);
                    child.Add(aobj);
                    aobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the metadata template from index in its default string form; index 3 gives
        /// HDeqptcapacityL3Entry1h-3.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptcapacityL3Entry1h-{0}", index.ToString());
        }

        /// <summary>
        /// Always returns the same fixed parent path, whatever the object holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }


    }
}
