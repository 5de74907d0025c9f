/*
 * Holds one CompTrnsmtdBytes1year managed object as read-only counters, extremes, averages, trend
 * values, a threshold-flag string and interval timestamps, and moves them between XML attributes
 * and private fields. LoadFromXml fills the fields from an element's attributes and then builds
 * child objects through ClassFactory. WriteXml writes the same attributes and the children back
 * out, and the getter-only properties expose the loaded values. Nothing in the class assigns the
 * statistics except LoadFromXml. The static AciPropertyMeta fields describe each attribute's type,
 * access and allowed pattern, and Meta gathers them with the rn prefix and privilege list.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CompTrnsmtdBytes1year : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (numbers 0, strings null) and sets no parent.
        /// </summary>
        public CompTrnsmtdBytes1year() { }
        public CompTrnsmtdBytes1year(ManagedObject pMo)
        {
            // The parent link is set before the object registers with pMo, so pMo receives a child
            // that already points back to it; a null pMo fails no later than the AddManagedObject
            // call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns all four low bits (0xF) at once, replacing any bits already in dirtyMask0
            // rather than OR-ing into them.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction = null;

        /// <summary>
        /// cnt and usageSpct hold 0–65535, lastCollOffset holds 0–4294967295, usageTr and usageTtl
        /// are signed 64-bit, and the other usage values are unsigned 64-bit; a value outside these
        /// ranges never reaches the field (see LoadFromXml).
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// The timestamps are kept as the raw attribute text and are never parsed here; they stay
        /// null until an attribute supplies them.
        /// </summary>
        private string modTs = null;
        private string repIntvEnd = null;
        private string repIntvStart = null;
        private ulong usageAvg;
        private ulong usageLast;
        private ulong usageMax;
        private ulong usageMin;
        private ushort usageSpct;
        private string usageThr = null;
        private long usageTr;
        private ulong usageTrBase;
        private long usageTtl;
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UsageAvg { get { return usageAvg; } }
        public ulong UsageLast { get { return usageLast; } }
        public ulong UsageMax { get { return usageMax; } }
        public ulong UsageMin { get { return usageMin; } }
        public ushort UsageSpct { get { return usageSpct; } }
        public string UsageThr { get { return usageThr; } }
        public long UsageTr { get { return usageTr; } }
        public ulong UsageTrBase { get { return usageTrBase; } }
        public long UsageTtl { get { return usageTtl; } }


        /// <summary>
        /// Holds the same single privilege that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// Each property meta pairs the public property name with its XML attribute name and CLR
        /// type; StatusMeta is the only one marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots the others
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12, day 00–31, a T, hour 00–23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset;
        /// "defaultValue" and "never" are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified", as well as an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The value is a comma-separated list of at most 58 flag names: up to 57 names that each
        /// end in a comma, then one optional final name.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the 17 property metas to the XML element name, the fixed rn
        /// "CDcompTrnsmtdBytes1year", OutputOnly access and the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytes1year", "compTrnsmtdBytes1year", "CDcompTrnsmtdBytes1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta }
);static Dictionary<string, int> propertyIndex = null;
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is not an AciBase, so only
            // such objects enter the child list.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own element name; the overload below does the writing.
            WriteXml(w, "compTrnsmtdBytes1year", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before the start tag is written, so an object that is not dirty is left out
            // entirely, children included.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;

            w.WriteStartElement(localName);

            // Each attribute is written only under WriteXmlOption.All; under any other option the
            // element carries no attributes, only its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert formats numbers culture-independently; the casts match the field types
            // and change no value.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is taken from dn by deleting everything up to the
            // last '/' outside square brackets. For example, "a/b/c-[d/e]" gives "c-[d/e]" because
            // the slash inside the brackets is at depth 1 and cannot end the match. A dn without
            // such a slash is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString((ulong)usageAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageLast", System.Xml.XmlConvert.ToString((ulong)usageLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString((ulong)usageMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString((ulong)usageMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString((ushort)usageSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageThr", this.usageThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString((long)usageTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageTrBase", System.Xml.XmlConvert.ToString((ulong)usageTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageTtl", System.Xml.XmlConvert.ToString((long)usageTtl));

            // Children are written after every attribute and before the end tag, because XmlWriter
            // rejects attributes once child content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the reader moves onto attributes, because IsEmptyElement is false while
            // the reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Attributes are applied in document order, so a repeated attribute keeps its last
            // value.
            while (r.MoveToNextAttribute())
            {
                try { 
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // A value outside 0–65535, such as "70000", makes XmlConvert throw
                        // OverflowException. The catch below then stores it as the extra property
                        // "Cnt", and cnt keeps its earlier value.
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lastCollOffset":
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        // Deriving rn from an empty value uses whatever dn holds now, so the
                        // result depends on dn having been set earlier in the attribute list or
                        // before this call.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "usageAvg":
                        usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageLast":
                        usageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageMax":
                        usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageMin":
                        usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageSpct":
                        usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usageThr":
                        this.usageThr = r.Value;
                        break;
                    case "usageTr":
                        usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "usageTrBase":
                        usageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageTtl":
                        usageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    default:
                        // Unknown attribute names are kept as extra properties under their name
                        // with the first character upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch  {
                           // Catches any failure in the switch, whether a bad conversion or the
                           // Add above. The value is then stored through the indexer, which sets
                           // the entry instead of adding it.
                           xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the reader is left on its last attribute.
            if (isEmpty) return;
            // Consumes this element's content until its own end tag, skipping text, whitespace and
            // other non-element nodes.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // Each child element becomes an object chosen by its name; its LoadFromXml reads
                // its own subtree with the same handle, so the next Read continues after that
                // child.
                child.Add(ClassFactory.CreateObject(r.Name));
                child[child.Count - 1].LoadFromXml(r, Acihandle);
            }
        }






        public override string MakeRn()
        {
            // The same fixed string as the rn in Meta; the value does not depend on any field.
            return "CDcompTrnsmtdBytes1year";
        }

        public string MakePDn()
        {
            // Format receives no arguments, so it simply returns the literal "None".
            return String.Format("None");
        }
    }
}  //end namespace Calranex.Aci
