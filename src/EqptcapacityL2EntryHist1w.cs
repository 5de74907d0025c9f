/*
 * Holds one record of weekly L2 capacity history as read-only typed fields. LoadFromXml fills
 * these fields from an element's attributes. It then builds nested child objects from the
 * element's child elements, recursively. WriteXml writes the same attributes back, followed by the
 * children. When writing only dirty content, it skips the whole element unless the object is
 * dirty. MakeRn derives the relative name from the index, and the static metadata describes each
 * property's type, access and allowed pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;

    
    
    /// <summary>
    /// Historical L2 capacity utilization numbers 
    ///             over the last 1 Week.
    ///             
    /// </summary>
    public class EqptcapacityL2EntryHist1w : ManagedObject {
        /// <summary>
        /// Leaves every field at its type default, with null strings and zero numbers, until
        /// LoadFromXml assigns it.
        /// </summary>
        public EqptcapacityL2EntryHist1w() {
        }

        /// <summary>
        /// The parent link is set first and then the object registers itself with the parent; pMo
        /// cannot be null because AddManagedObject is called on it.
        /// </summary>
        public EqptcapacityL2EntryHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so the result is exactly the low four bits set,
        /// whatever bits were set before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Written as an attribute by WriteXml but not listed in Meta's property table below.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        
        private string childAction;
        
        public ushort Cnt { get { return cnt; } }
        
        /// <summary>
        /// Stored as ushort, so a "cnt" above 65535 fails conversion in LoadFromXml and is kept
        /// only as a raw string in xtraProperty.
        /// </summary>
        private ushort cnt;

        
        /// <summary>
        /// This is a numerical index. Indicates the position
        /// of this item in the collection
        /// </summary>
        public ushort Index { get { return index; } }
        
        /// <summary>
        /// Naming value: MakeRn formats it into the relative name, so index 3 gives
        /// "HDeqptcapacityL2Entry1w-3".
        /// </summary>
        private ushort index;

        
        public uint LastCollOffset { get { return lastCollOffset; } }
        
        private uint lastCollOffset;

        
        public string ModTs { get { return modTs; } }
        
        private string modTs;

        
        /// <summary>
        /// The three normalized byte fields accept only 0 to 255 on load; "256" throws in
        /// XmlConvert.ToByte and falls into the catch.
        /// </summary>
        public byte NormalizedAvg { get { return normalizedAvg; } }
        
        private byte normalizedAvg;

        
        public byte NormalizedMax { get { return normalizedMax; } }
        
        private byte normalizedMax;

        
        public byte NormalizedMin { get { return normalizedMin; } }
        
        private byte normalizedMin;

        
        public ushort NormalizedSpct { get { return normalizedSpct; } }
        
        private ushort normalizedSpct;

        
        public string NormalizedThr { get { return normalizedThr; } }
        
        private string normalizedThr;

        
        /// <summary>
        /// Signed, so LoadFromXml accepts -128 to 127 here, unlike the unsigned normalized fields.
        /// </summary>
        public sbyte NormalizedTr { get { return normalizedTr; } }
        
        private sbyte normalizedTr;

        
        /// <summary>
        /// The end time of the reporting interval
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        
        private string repIntvEnd;

        
        /// <summary>
        /// The start time of the reporting interval
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        
        private string repIntvStart;

        /// <summary>
        /// 0xf sets the low four bits; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 0xfL;
        #region "Helper methods"

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        #endregion

        #region "WriteXML methods "

        /// <summary>
        /// Supplies the default element name so callers need not repeat it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityL2EntryHist1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            // The element is opened before any attribute, because XmlWriter accepts attributes
            // only before the element's content starts.
            w.WriteStartElement(localName);

            // Every attribute is gated on All, so a dirty object written with Dirty emits only the
            // bare element and its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is rebuilt by stripping dn up to its last "/"
                // that lies outside square brackets. The balancing group d counts unclosed "[",
                // and the conditional rejects a match while any remain open. For example,
                // "sys/eqptcapacity/HDeqptcapacityL2Entry1w-0" yields "HDeqptcapacityL2Entry1w-0",
                // and "a/b/node-[x/y]" yields "node-[x/y]". If dn has no such slash, nothing
                // matches and dn is written unchanged.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) == true) && (String.IsNullOrEmpty(dn) == false)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element, with the same option passed down.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region "LoadFromXml methods "

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element, because once it moves to an
            // attribute IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are handled in document order. The rn fallback below sees dn only if the
            // "dn" attribute came before "rn"; otherwise it uses whatever dn held before.
            while (r.MoveToNextAttribute())
            { 
                try 
                { 
                     switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "normalizedAvg":
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedMax":
                            this.normalizedMax = XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedMin":
                            this.normalizedMin = XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedSpct":
                            this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;

                        case "normalizedTr":
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // Same derivation as in WriteXml: an empty incoming rn is replaced by
                            // the tail of dn after its last slash outside brackets.
                            this.rn = ((String.IsNullOrEmpty(r.Value) == true) && (String.IsNullOrEmpty(dn) == false)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under a key with its first letter
                            // raised. If Add throws, for example because the key is already there,
                            // the catch below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 }
                 catch (Exception)
                 {
                     // Any value that fails to convert, such as "300" for a byte field or "-1" for
                     // a ushort field, is kept as a raw string in xtraProperty instead of aborting
                     // the load. The typed field then keeps its previous value.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }

            // An empty element has no content or end tag, so returning here keeps the reader from
            // consuming the following sibling nodes.
            if (empty) {
                return;
            }
            // Returns on the first end tag met at this level. This relies on each child's
            // LoadFromXml consuming through its own end tag, so that this tag belongs to this
            // element.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                } else {
                    // The child is created from the element name and added to the list before
                    // loading, so it stays in child even if its load throws partway.
                    AciBase _child_ = ClassFactory.CreateObject(r.Name);
                    child.Add(_child_);
                    _child_.LoadFromXml(r, Acihandle);
                }
            }
        }

        #endregion
        
        #region "Rn/Dn Helpers"

        public override string MakeRn() {
            // Follows the "HDeqptcapacityL2Entry1w-{index}" template held in Meta; only index
            // varies between instances.
            return String.Format("HDeqptcapacityL2Entry1w-{0}", this.index.ToString());
        }

        public string MakePDn() {
            // The parent name is fixed and does not depend on any field, so every instance sits
            // under the same parent.
            return String.Format("sys/eqptcapacity");
        }
        #endregion

        // Property Meta Information
        public static String[] AccessPrivilege = new String[] {"admin"};
        /// <summary>
        /// The listed range 0-4294967295 is wider than ushort; loading still limits cnt to
        /// 0..65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming access marks index as the key that fills the {index} slot of the rn template in
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp. It has a four-digit year, month 01-12, day 00-31,
        /// "T", hours 00-23, then minutes and seconds. A three-digit fraction and a "+hh:mm" offset
        /// are optional, and only a plus sign is allowed before the offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The value is a comma-separated list drawn from the fixed names: up to 57 entries each
        /// followed by a comma, then at most one more. That allows 58 names in all, and the empty
        /// string also fits.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its value lists up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name, the rn template, OutputOnly access,
        /// the admin privilege and the 15 property descriptors listed in order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2EntryHist1w", "eqptcapacityL2EntryHist1w", "HDeqptcapacityL2Entry1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            NormalizedAvgMeta,
            NormalizedMaxMeta,
            NormalizedMinMeta,
            NormalizedSpctMeta,
            NormalizedThrMeta,
            NormalizedTrMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
        });
    }
}
