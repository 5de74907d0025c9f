/*
 * Holds one read-only record of counts, normalized byte values and timestamp strings, together
 * with static metadata that describes each property and the record's naming pattern
 * "HDeqptcapacityMcastEntry1w-{index}". LoadFromXml fills the private fields from the attributes
 * of an XmlReader element and then builds child objects from nested elements through ClassFactory.
 * WriteXml writes the same values back as attributes before handing the children to childWriteXml.
 * The public properties have no setters, so LoadFromXml is the only code here that changes the
 * typed fields. MakeRn derives the relative name from index, and MakePDn returns a fixed parent
 * name.
 */
using System;

namespace Calranex.Aci
{
    /// <summary>
    /// EqptcapacityMcastEntryHist1w Source class.
    /// </summary>
    public class EqptcapacityMcastEntryHist1w : ManagedObject
    {
        /// <summary>
        /// Backing fields for the getters below; none has a setter, and only LoadFromXml assigns
        /// them, so on an instance built with the parameterless constructor the strings stay null
        /// and the numbers stay zero.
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
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the low four bits of a dirty mask; MarkDirty assigns it whole instead of combining
        /// it with the current mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        /// <summary>
        /// Leaves every field at its default and attaches no parent; values arrive only through
        /// LoadFromXml.
        /// </summary>
        public EqptcapacityMcastEntryHist1w()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is
        /// appended to the parent's children; a null pMo fails at the AddManagedObject call at the
        /// latest.
        /// </summary>
        public EqptcapacityMcastEntryHist1w(ManagedObject pMo)
        {
            // Set Parent ManagedObject
            SetParentManagedObject(pMo);
            // Add To Parent ManagedObject Children
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all fields of the MO as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 rather than OR-ing into it, so any bits outside FLD_MASK0 are
            // cleared by this call.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only getter that is protected internal rather than public; WriteXml still emits its
        /// value as the childAction attribute.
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
        /// To update the list of child Mos of the current Mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends without checking for null or duplicates, to the same child list that
            // LoadFromXml fills and childWriteXml later writes out.
            this.child.Add(mo);
        }

        /// <summary>
        /// Access Privileges.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        /// <summary>
        /// Property Meta
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        /// <summary>
        /// Dn, Rn and Status have no backing field in this class; WriteXml and LoadFromXml use the
        /// inherited dn, rn and status members for them. Dn and Rn are the only metas given the
        /// values 0 and 256 in these two argument slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        /// <summary>
        /// IndexMeta is the only property marked Naming, matching the "{index}" placeholder in
        /// Meta's pattern and the value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        /// <summary>
        /// The timestamp pattern accepts a date and time such as "2020-01-31T23:59:59.123+05:30",
        /// with the milliseconds and offset parts optional. ModTs also lists "defaultValue" and
        /// "never", which the two interval metas below do not.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma and then at most one more
        /// name, so a comma-separated list of up to 58 names from the fixed set passes, e.g.
        /// "maxCrit,avgWarn".
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }        
            );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }        
            );
        /// <summary>
        /// Status is the only property marked ReadWrite; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }        
            );

        /// <summary>
        /// The class itself is OutputOnly. The property array lists all fifteen metas, including
        /// Dn, Rn and Status, which have no private field here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntryHist1w", "eqptcapacityMcastEntryHist1w", "HDeqptcapacityMcastEntry1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                             "admin",
               }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, }
            );

        /// <summary>
        /// Writes the current Mo as XML.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name, so both overloads produce the same markup.
            WriteXml(w, "eqptcapacityMcastEntryHist1w", option);
        }

        /// <summary>
        /// Writes the current Mo as XML under the given element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element or its children.
            if (option == Calranex.Aci.WriteXmlOption.Dirty && !IsDirty())
                return;
            // Every attribute below is written only for the All option, so any other option yields
            // the bare element plus whatever childWriteXml emits.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", ChildAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(Cnt));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", Dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(Index));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(LastCollOffset));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", ModTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(NormalizedAvg));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(NormalizedMax));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(NormalizedMin));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(NormalizedSpct));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("normalizedThr", NormalizedThr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(NormalizedTr));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvEnd", RepIntvEnd);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvStart", RepIntvStart);
            // When rn is empty but Dn is set, the regex removes everything up to and including the
            // last slash that sits outside square brackets, leaving the final segment. Example:
            // "sys/eqptcapacity/HDeqptcapacityMcastEntry1w-3" becomes
            // "HDeqptcapacityMcastEntry1w-3", while "a/b-[x/y]" becomes "b-[x/y]" because the
            // slash inside brackets is skipped.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(Dn) ? System.Text.RegularExpressions.Regex.Replace(Dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", Status);

            // Children are written inside this element, before it is closed, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Updates the current Mo from XML.
        /// </summary>
        /// <returns></returns>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto attributes, because IsEmptyElement reports on
            // the node the reader is on, and once it sits on an attribute the answer no longer
            // describes the element.
            var empty = r.IsEmptyElement;

            // The handle is stored before any parsing and is also passed to every child loaded
            // below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each attribute is matched by exact, case-sensitive name; numeric values go
                    // through XmlConvert, and strings are stored as given without checking them
                    // against the metadata patterns.
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // A value outside the ushort range, e.g. "70000", throws here; the
                            // catch then keeps the raw text in xtraProperty and cnt keeps its
                            // earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;

                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // If the incoming rn is empty, it is rebuilt from dn with the same
                            // last-segment regex as in WriteXml. This works only when the dn
                            // attribute was read earlier in the element; otherwise the empty value
                            // is kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept as text under their name with the first
                            // letter upper-cased, e.g. "fooBar" under "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any exception in a case, from a failed conversion or from the Add above,
                    // lands here. The indexer stores the raw text instead, so a later value for
                    // the same key replaces an earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (empty)
                return;

            while (r.Read())
            {
                // The first end tag reached here is taken as this element's own. That holds only
                // if each child's LoadFromXml reads through its own end tag, as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, comments and whitespace between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The element name picks the class to create. The child is added to the list
                // before it loads, so it stays in the list even if its load throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Return the RN string for the Mo.
        /// </summary>
        /// <returns></returns>

        public override string MakeRn()
        {
            // Uses only index, e.g. index 5 gives "HDeqptcapacityMcastEntry1w-5", the same shape
            // the rn regex extracts from a dn.
            return string.Format("HDeqptcapacityMcastEntry1w-{0}", index.ToString());
        }

        /// <summary>
        /// Return the Parent PDn string for the Mo.
        /// </summary>
        /// <returns></returns>
        public string MakePDn()
        {
            // Returns the same constant for every instance, independent of any field.
            return string.Format("sys/eqptcapacity");
        }
    } 
}
