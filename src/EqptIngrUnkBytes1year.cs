/*
 * Parses one XML element into a read-only statistics record and writes it back out, with a static
 * metadata table describing every attribute. LoadFromXml copies each attribute into a typed
 * property, sending unknown or unparsable ones to xtraProperty, then builds nested elements
 * through ClassFactory and loads them recursively. WriteXml emits the same attributes, adds
 * children through childWriteXml and closes the element. MarkDirty and the Dirty write option work
 * through the inherited dirtyMask0: under that option, an object that IsDirty does not report as
 * dirty writes nothing. Numbers go through XmlConvert in both directions, so the text form does
 * not depend on the thread culture.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
   /// <summary>
   /// Uses members declared outside this class: dn, rn and status back three of the written
   /// attributes, child collects nested objects, xtraProperty keeps leftover attributes and
   /// dirtyMask0 holds the dirty bits.
   /// </summary>
   public class EqptIngrUnkBytes1year : ManagedObject
   {
        /// <summary>
        /// Sets the low four bits (binary 1111), and MarkDirty assigns the whole value in one step.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;

        /// <summary>
        /// Holds the single role "admin", the same list passed to the class metadata in Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each property entry gives the property name, the XML attribute name, a CLR type and an
        /// access kind, followed by further arguments. The CLR type matches the property declared
        /// below and the XmlConvert call that parses it in LoadFromXml, so changing one means
        /// changing all three.
        /// </summary>
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries that pass the numbers 0 and 256 in their fourth and fifth
        /// arguments; every other entry passes null there.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month 01 to 12, a two-digit day,
        /// "T", hour 00 to 23, minutes and seconds, optional three-digit fraction and an optional
        /// offset written only with "+". ModTs alone lists "defaultValue" and "never" in the next
        /// array.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but with an empty extra-token array.
        /// </summary>
        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite entry, and every other property is ReadOnly. Its pattern
        /// admits up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified", and also admits the empty string.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Unclassified entries form a group of twelve suffixes (Avg to TrBase), and the
        /// Unicast entries from UnicastAvgMeta onward repeat the same suffixes with the same types.
        /// </summary>
        public readonly static AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of threshold words: up to 57 comma-terminated
        /// words plus one final word, so at most 58 entries, for example "maxCrit,avgWarn". An
        /// empty string also matches.
        /// </summary>
        public readonly static AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Tr is a signed long, unlike its ulong neighbours, so negative values are accepted here
        /// and parsed with XmlConvert.ToInt64.
        /// </summary>
        public readonly static AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists every property meta declared above, in alphabetical order. C# runs static
        /// initializers in text order, so this field must stay below the entries it references; if
        /// it were moved above them, the array would capture nulls. The access kind is OutputOnly,
        /// and the third name is "CD" prefixed to the class name.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytes1year", "eqptIngrUnkBytes1year", "CD" + "eqptIngrUnkBytes1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
        );

         /// <summary>
         /// An explicit static constructor, even an empty one, removes the beforefieldinit flag.
         /// The static metadata fields are then initialized exactly when the type is first used,
         /// not at a time the runtime chooses.
         /// </summary>
         static EqptIngrUnkBytes1year()
        {
        }

        /// <summary>
        /// Leaves every property at its default value: 0 for numbers and null for strings. The
        /// values stay that way until LoadFromXml runs.
        /// </summary>
        public EqptIngrUnkBytes1year()
        {
        }

        /// <summary>
        /// Links the parent in both directions. A null parentMO fails at the AddManagedObject call,
        /// if not earlier.
        /// </summary>
        public EqptIngrUnkBytes1year(ManagedObject parentMO)
        {
            SetParentManagedObject(parentMO);
            // Registers this object in the parent after the back-reference is set, so the parent
            // already sees a fully linked child.
            parentMO.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the dirty mask from FLD_MASK0, which is what lets WriteXml with the Dirty option
        /// emit this element. Setting a property never calls this.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction has no metadata entry in Meta, yet LoadFromXml reads it and WriteXml writes
        /// it like any other attribute.
        /// </summary>
        protected internal string ChildAction { get; private set;}
        /// <summary>
        /// Every property has a private setter, so in this class only LoadFromXml assigns these
        /// values.
        /// </summary>
        public ushort Cnt { get; private set;}
        public uint LastCollOffset { get; private set;}
        public string ModTs { get; private set;}
        public string RepIntvEnd { get; private set;}
        public string RepIntvStart { get; private set;}
        public ulong UnclassifiedAvg { get; private set;}
        public ulong UnclassifiedBase { get; private set;}
        public ulong UnclassifiedCum { get; private set;}
        public ulong UnclassifiedLast { get; private set;}
        public ulong UnclassifiedMax { get; private set;}
        public ulong UnclassifiedMin { get; private set;}
        public ulong UnclassifiedPer { get; private set;}
        public double UnclassifiedRate { get; private set;}
        public ushort UnclassifiedSpct { get; private set;}
        public string UnclassifiedThr { get; private set;}
        public long UnclassifiedTr { get; private set;}
        public ulong UnclassifiedTrBase { get; private set;}
        public ulong UnicastAvg { get; private set;}
        public ulong UnicastBase { get; private set;}
        public ulong UnicastCum { get; private set;}
        public ulong UnicastLast { get; private set;}
        public ulong UnicastMax { get; private set;}
        public ulong UnicastMin { get; private set;}
        public ulong UnicastPer { get; private set;}
        public double UnicastRate { get; private set;}
        public ushort UnicastSpct { get; private set;}
        public string UnicastThr { get; private set;}
        public long UnicastTr { get; private set;}
        public ulong UnicastTrBase { get; private set;}
        /// <summary>
        /// Appends to the inherited child list without checking for null or duplicates, and does
        /// not set a parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes the element under the name "eqptIngrUnkBytes1year", the same XML name that Meta
        /// declares.
        /// </summary>
        public override void WriteXml(XmlWriter writer, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(writer, "eqptIngrUnkBytes1year", option );
        }

        /// <summary>
        /// The localName overload lets a caller choose the element name, while the attributes and
        /// children stay the same.
        /// </summary>
        public override void WriteXml(XmlWriter writer, string localName, WriteXmlOption option = WriteXmlOption.All )
        {
            // With the Dirty option, a clean object writes nothing at all, not even its children.
            // With any other option, the element is always started.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
              return ;
            }
            writer.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. With Dirty or any other option,
            // the element is written with no attributes, and only the children go inside it.
            if (option == WriteXmlOption.All)
            {
                // ChildAction is null when no childAction attribute was loaded.
                writer.WriteAttributeString("childAction", this.ChildAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers are written with XmlConvert, which uses culture-independent formats, so
                // LoadFromXml's XmlConvert parsers can read them back exactly.
                writer.WriteAttributeString("cnt", XmlConvert.ToString(this.Cnt));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.LastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("modTs", this.ModTs);
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("repIntvEnd", this.RepIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("repIntvStart", this.RepIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is not, the attribute is derived from dn. The
                // balancing-group regex removes everything up to the last "/" that lies outside
                // square brackets. For example, "a/b/x-[c/d]" becomes "x-[c/d]", because the slash
                // inside the brackets leaves the depth group non-empty and cannot end the match.
                // If dn has no such slash, it is written unchanged.
                writer.WriteAttributeString("rn", (string.IsNullOrEmpty (this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // Status comes from the inherited status field, not from a property declared in
                // this class.
                writer.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.UnclassifiedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(this.UnclassifiedBase));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.UnclassifiedCum));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(this.UnclassifiedLast));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.UnclassifiedMax));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.UnclassifiedMin));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.UnclassifiedPer));
            }
            if (option == WriteXmlOption.All)
            {
                // For a double, XmlConvert.ToString gives the shortest round-trippable text, so a
                // value such as 0.1 comes back bit-for-bit equal.
                writer.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.UnclassifiedRate));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.UnclassifiedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedThr", this.UnclassifiedThr);
            }
            if (option == WriteXmlOption.All)
            {
                // Written as a signed integer, so a negative value, for example -5, appears as
                // "-5".
                writer.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.UnclassifiedTr));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(this.UnclassifiedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.UnicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastBase", XmlConvert.ToString(this.UnicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastCum", XmlConvert.ToString(this.UnicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastLast", XmlConvert.ToString(this.UnicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastMax", XmlConvert.ToString(this.UnicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastMin", XmlConvert.ToString(this.UnicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastPer", XmlConvert.ToString(this.UnicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastRate", XmlConvert.ToString(this.UnicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.UnicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastThr", this.UnicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastTr", XmlConvert.ToString(this.UnicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                writer.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.UnicastTrBase));
            }
            // Children are written inside this element and receive the same option, so they must
            // come before WriteEndElement.
            childWriteXml( writer, option );
            writer.WriteEndElement();
        }

       /// <summary>
       /// Reads attributes first, then child elements, and stops on this element's end tag. The
       /// reader must be positioned on the element itself when the method is called.
       /// </summary>
       public override void LoadFromXml(XmlReader reader, AciHandle Acihandle=null)
        {
               // IsEmptyElement is read before moving to the attributes. Once the reader sits on
               // an attribute, IsEmptyElement reports false, which would send a self-closing
               // element into the child loop.
               bool isEmpty = reader.IsEmptyElement;
               // The same handle is stored here and passed to each child's LoadFromXml below, so
               // the whole loaded subtree receives it.
               this.SetHandle(Acihandle);
               // Attributes are processed in document order. A later duplicate, or a later
               // attribute that depends on an earlier one, sees the state left by what came
               // before.
               while (reader.MoveToNextAttribute())
               {
                   // Any exception from a conversion or from the Add call is caught per attribute,
                   // so one bad value never stops the rest from loading.
                   try
                   {
                   switch (reader.Name)
                   {
                       case "childAction":
                      this.ChildAction = reader.Value;
                      break;
                       case "cnt":
                      // XmlConvert.ToUInt16 throws on text it cannot parse. For example, "70000"
                      // overflows ushort and "abc" is not a number. In either case Cnt keeps its
                      // previous value, and the catch block stores the raw text in xtraProperty.
                      this.Cnt = XmlConvert.ToUInt16(reader.Value);
                      break;
                       case "dn":
                      this.dn = reader.Value;
                      break;
                       case "lastCollOffset":
                      this.LastCollOffset = XmlConvert.ToUInt32(reader.Value);
                      break;
                       case "modTs":
                      this.ModTs = reader.Value;
                      break;
                       case "repIntvEnd":
                      this.RepIntvEnd = reader.Value;
                      break;
                       case "repIntvStart":
                      this.RepIntvStart = reader.Value;
                      break;
                       case "rn":
                      // Falls back to deriving rn from dn only when the rn attribute is empty.
                      // This works only if dn appeared earlier in the attribute order; otherwise
                      // it uses whatever dn held before this call. An example of the regex is at
                      // the write side above.
                      this.rn = string.IsNullOrEmpty (reader.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                      break;
                       case "status":
                      this.status = reader.Value;
                      break;
                       case "unclassifiedAvg":
                      this.UnclassifiedAvg = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unclassifiedBase":
                      this.UnclassifiedBase = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unclassifiedCum":
                      this.UnclassifiedCum = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unclassifiedLast":
                      this.UnclassifiedLast = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unclassifiedMax":
                      this.UnclassifiedMax = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unclassifiedMin":
                      this.UnclassifiedMin = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unclassifiedPer":
                      this.UnclassifiedPer = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unclassifiedRate":
                      // Parses with XML rules, so "INF", "-INF" and "NaN" are accepted and a comma
                      // decimal separator is rejected.
                      this.UnclassifiedRate = XmlConvert.ToDouble(reader.Value);
                      break;
                       case "unclassifiedSpct":
                      this.UnclassifiedSpct = XmlConvert.ToUInt16(reader.Value);
                      break;
                       case "unclassifiedThr":
                      this.UnclassifiedThr = reader.Value;
                      break;
                       case "unclassifiedTr":
                      // Accepts a leading minus sign, unlike the ulong counters, where "-1" throws
                      // and the value lands in xtraProperty.
                      this.UnclassifiedTr = XmlConvert.ToInt64(reader.Value);
                      break;
                       case "unclassifiedTrBase":
                      this.UnclassifiedTrBase = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unicastAvg":
                      this.UnicastAvg = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unicastBase":
                      this.UnicastBase = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unicastCum":
                      this.UnicastCum = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unicastLast":
                      this.UnicastLast = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unicastMax":
                      this.UnicastMax = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unicastMin":
                      this.UnicastMin = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unicastPer":
                      this.UnicastPer = XmlConvert.ToUInt64(reader.Value);
                      break;
                       case "unicastRate":
                      this.UnicastRate = XmlConvert.ToDouble(reader.Value);
                      break;
                       case "unicastSpct":
                      this.UnicastSpct = XmlConvert.ToUInt16(reader.Value);
                      break;
                       case "unicastThr":
                      this.UnicastThr = reader.Value;
                      break;
                       case "unicastTr":
                      this.UnicastTr = XmlConvert.ToInt64(reader.Value);
                      break;
                       case "unicastTrBase":
                      this.UnicastTrBase = XmlConvert.ToUInt64(reader.Value);
                      break;

               // Attributes with no matching property are kept rather than dropped, under the key
               // Utils.FirstCharUpper makes from the attribute name.
               default:
                  this.xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                    break;
               }
               }
                   catch
                   {
                       // Reached both after a failed conversion and after a failed Add. Assignment
                       // through the indexer stores the raw value under the same key that the
                       // default case uses.
                       this.xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
                   }
               }
               // A self-closing element has no children or end tag, so reading further would
               // consume the parent's next node.
               if (isEmpty) {
                  return;
               }
               // Read moves off the last attribute to the first content node of this element.
               while (reader.Read())
               {
                   // Each child's own LoadFromXml consumes up to its end tag, so the first
                   // EndElement seen here belongs to this element.
                   if (reader.NodeType == XmlNodeType.EndElement)
                   {
              break;
                   } else if (reader.NodeType != XmlNodeType.Element)
                   {
                       // Text, whitespace and comments between children are skipped.
                       continue;
                   }
                   // The element name decides the concrete type that ClassFactory.CreateObject
                   // returns.
                   AciBase child = ClassFactory.CreateObject(reader.Name);
                   // The child is added before it loads, so it stays in the list even if loading
                   // it throws midway.
                   this.child.Add(child);
                   // The child is loaded with the reader positioned on its start tag and with the
                   // same handle, and this loop resumes after the child's content.
                   child.LoadFromXml(reader, Acihandle);
               }
          }
            /// <summary>
            /// Returns the parent DN as text, but does not look at dn or rn.
            /// </summary>
            public string MakePDn()
        {
            string pDn = "";

            // The interpolated string has no placeholders, so the result is always the literal
            // "None".
            pDn = $"None";
            return pDn;
        }
    }
}
