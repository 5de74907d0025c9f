/*
 * Represents one read-only history record that is filled from an XML element and can be written
 * back out as XML. LoadFromXml copies each attribute into a typed field, converting numeric text
 * with XmlConvert, and then recursively builds child objects from nested elements. WriteXml does
 * the reverse and writes the children after the attributes. The static metadata lists the XML
 * attribute names, CLR types, access rules and value patterns for each property. The relative name
 * is built from the index field, and the same pattern can be recovered from the distinguished name
 * when no rn is present.
 */
using System;
namespace Calranex.Aci
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;

    public class EqptcapacityL2EntryHist1year : ManagedObject
    {
        /// <summary>
        /// Mask that MarkDirty copies into the inherited dirtyMask0, so that IsDirty reports this
        /// object as changed when WriteXml runs with the Dirty option.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        public EqptcapacityL2EntryHist1year() : base()
        { }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's own list, so
        /// the parent and child refer to each other after construction.
        /// </summary>
        public EqptcapacityL2EntryHist1year(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// The only role listed here, "admin", matches the privilege array passed to the class
        /// metadata below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each property meta pairs a .NET name with its XML attribute name and CLR type, and
        /// records its access rule, optional length bounds, a validation pattern, named constants
        /// and a range.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only property marked Naming, and it fills the {index} slot of the rn
        /// template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day, then T and
        /// hh:mm:ss, an optional three-digit fraction and an optional +hh:mm offset; "defaultValue"
        /// and "never" are listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The value is a comma-separated list: up to 57 names that each end in a comma, followed
        /// by at most one final name, so at most 58 flags.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; the pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class metadata: the rn template "HDeqptcapacityL2Entry1year-{index}", output-only
        /// access, and the fifteen property metas above in attribute order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2EntryHist1year", "eqptcapacityL2EntryHist1year", "HDeqptcapacityL2Entry1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        /// <summary>
        /// Flags the object as changed as a whole, without per-field tracking, using the fixed
        /// mask.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        #region Property
        /// <summary>
        /// Backing fields have getters only, so after construction LoadFromXml is the only code
        /// here that sets them; dn, rn and status are inherited fields that this class reads and
        /// writes.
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

        protected internal string ChildAction { get { return this.childAction; } }

        public ushort Cnt { get { return this.cnt; } }

        public ushort Index { get { return this.index; } }

        public uint LastCollOffset { get { return this.lastCollOffset; } }

        public string ModTs { get { return this.modTs; } }

        public byte NormalizedAvg { get { return this.normalizedAvg; } }

        public byte NormalizedMax { get { return this.normalizedMax; } }

        public byte NormalizedMin { get { return this.normalizedMin; } }

        public ushort NormalizedSpct { get { return this.normalizedSpct; } }

        public string NormalizedThr { get { return this.normalizedThr; } }

        public sbyte NormalizedTr { get { return this.normalizedTr; } }

        public string RepIntvEnd { get { return this.repIntvEnd; } }

        public string RepIntvStart { get { return this.repIntvStart; } }

        #endregion

        #region Microsoft.Powershell WriteXml Support
        /// <summary>
        /// Writes the element under its default name by passing through to the named overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { WriteXml(w, "eqptcapacityL2EntryHist1year", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            #region Check filter and return
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty())
                {
                    return;
                }
            }

            #endregion

            w.WriteStartElement(localName);

            #region property write

#pragma warning disable 162
            // Every attribute is written only when the option is All, so a dirty object written
            // with the Dirty option produces a bare element that still contains its children.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("childAction", this.childAction); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dn", this.dn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("modTs", this.modTs); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("normalizedThr", this.normalizedThr); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty but dn is set, the regex strips everything up to the last slash
            // that lies outside square brackets. The balancing group d counts open brackets, and
            // (?(d)(?!)) rejects a slash while a bracket is still open. For example,
            // "sys/eqptcapacity/HDeqptcapacityL2Entry1year-3" gives
            // "HDeqptcapacityL2Entry1year-3", and "a/b-[x/y]" gives "b-[x/y]".
            if (WriteXmlOption.All == option) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("status", this.status); }
#pragma warning restore 162

            #endregion

            #region child write

            // Children are written after all attributes, which XmlWriter requires because
            // attributes must precede child content.
            this.childWriteXml(w, option);

            #endregion

            w.WriteEndElement();
        }
        #endregion

        #region IAciFormattable
        /// <summary>
        /// Reads the attributes of the current element, then, unless the element is empty, reads
        /// nested child elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader reader, AciHandle Acihandle = null)
        {
            // Captured before moving through the attributes, because once the reader is on an
            // attribute node IsEmptyElement no longer describes the element.
            var isEmptyElement = reader.IsEmptyElement;
            SetHandle(Acihandle);
            #region Read Attribute
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    switch (reader.Name)
                    {
                        case "childAction":
                            // String attributes are stored exactly as read; their metadata
                            // patterns are not checked here.
                            this.childAction = reader.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on text that is not a number or is out of range
                            // for the field's type. That exception is caught below, and the field
                            // keeps its earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "dn":
                            this.dn = reader.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(reader.Value);
                            break;
                        case "modTs":
                            this.modTs = reader.Value;
                            break;
                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(reader.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(reader.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(reader.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = reader.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(reader.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = reader.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = reader.Value;
                            break;
                        case "rn":
                            // The dn fallback only sees a dn that was read from an earlier
                            // attribute, so it depends on dn appearing before rn in the element.
                            this.rn = (string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                            break;
                        case "status":
                            this.status = reader.Value;
                            break;
                        default:
                            // An attribute this class does not know is stored as text under its
                            // name with the first letter upper-cased, for example "fooBar" becomes
                            // "FooBar".
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(reader.Name), reader.Value);
                         break;
                     }
                }
                catch (Exception)
                {
                    // A failed conversion stores the raw text under the upper-cased name, so
                    // cnt="70000", which is above the ushort limit of 65535, is kept as "70000"
                    // under "Cnt". Assigning through the indexer avoids a second Add for the same
                    // name.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(reader.Name)] = reader.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further would run
            // into the parent's content.
            if (isEmptyElement) return;

            #endregion

            #region Read Child

            while (reader.Read())
            {
                // The first end tag seen here closes this element, because each child's
                // LoadFromXml is given the reader and reads through its own subtree.
                if (reader.NodeType == System.Xml.XmlNodeType.EndElement) { return; }
                // Text, whitespace and comment nodes between children are skipped.
                if (reader.NodeType != System.Xml.XmlNodeType.Element) { continue; }

                // The element name selects the type to create, and the child is added to the list
                // before its contents are loaded.
                AciBase child = ClassFactory.CreateObject(reader.Name);
                this.child.Add((AciBase)child);
                child.LoadFromXml(reader, Acihandle);
            }
            #endregion
        }
        #endregion

        #region Rn Helper

        //  Method to manually generate the path of the class....
        public override string MakeRn()
        {
            // Fills the metadata template from index, so index 7 gives
            // "HDeqptcapacityL2Entry1year-7", which is the same value the dn regex recovers from a
            // full name ending in that segment.
            return string.Format("HDeqptcapacityL2Entry1year-{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns a fixed parent path, so every instance of this class has the same parent
        /// regardless of its fields.
        /// </summary>
        public string MakePDn()
        {

            return string.Format("sys/eqptcapacity");
        }
        
        #endregion

        #region Child Helper

        /// <summary>
        /// Helper for AddChild...
        /// </summary>
        /// <param name="mo">Mo to add as children.</param>
        /// 
        /// <remarks>
        ///     This helper will add mo as children..
        /// </remarks>
        public void AddChild(ManagedObject mo)
        { this.child.Add((AciBase)mo); }
        #endregion

    }
}
