/*
 * Holds one read-only set of counters, readings, thresholds and interval timestamps as a managed
 * object that is filled from XML and written back to XML. LoadFromXml copies each known attribute
 * into a private field, converting numbers with XmlConvert. Attributes that are unknown or fail to
 * convert go into xtraProperty. Nested elements are built through ClassFactory and added as
 * children. WriteXml reverses this: it emits every attribute only under WriteXmlOption.All, then
 * the children. The static metadata lists each property's XML name, CLR type and access, and
 * MarkDirty sets the mask that decides whether a Dirty write produces output.
 */
using System;
using System.Collections.Generic;

using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The fields have no setters, so values enter only through LoadFromXml; a new instance keeps
    /// zero numbers and null strings until then.
    /// </summary>
    public class ProcMem5min : ManagedObject
    {
        /// <summary>
        /// Loaded and written like the other attributes, but it has no property meta and only a
        /// protected internal getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Held as ushort, so LoadFromXml's ToUInt16 throws for any value above 65535; such a value
        /// lands in xtraProperty and this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        private ulong currentAvg;
        private ulong currentLast;
        private ulong currentMax;
        private ulong currentMin;
        private ushort currentSpct;
        private string currentThr;
        /// <summary>
        /// One of only two signed fields (with currentTtl), so negative values parse here, while
        /// ToUInt64 on the unsigned fields rejects a leading minus.
        /// </summary>
        private long currentTr;
        private ulong currentTrBase;
        private long currentTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each property meta pairs the CLR property name with its XML attribute name and CLR type;
        /// every entry except Status is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 tokens each followed by a comma,
        /// then at most one final token, for example "maxCrit,avgWarn".
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in these two argument positions; all
        /// others pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) { };
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, 24-hour hh:mm:ss, optional
        /// three-digit fraction and an optional offset written only with '+'. This meta alone also
        /// lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }) { };
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }) { };
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified or deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }) { };
        /// <summary>
        /// Gathers the 17 property metas in attribute order and marks the class OutputOnly with the
        /// "admin" privilege, the same value held in AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcMem5min", "procMem5min", "CDprocMem5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }) { };
        /// <summary>
        /// Sets the four low bits; MarkDirty assigns it whole instead of OR-ing it in.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyIndex = null;

        public ProcMem5min()
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as parent, then adds itself to pMo's collection, so a
        /// null pMo throws at the second call.
        /// </summary>
        public ProcMem5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright, so any other bits held there are cleared rather than kept.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong CurrentAvg { get { return currentAvg; } }
        public ulong CurrentLast { get { return currentLast; } }
        public ulong CurrentMax { get { return currentMax; } }
        public ulong CurrentMin { get { return currentMin; } }
        public ushort CurrentSpct { get { return currentSpct; } }
        public string CurrentThr { get { return currentThr; } }
        public long CurrentTr { get { return currentTr; } }
        public ulong CurrentTrBase { get { return currentTrBase; } }
        public long CurrentTtl { get { return currentTtl; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the default element name, so both overloads share one writer.
            WriteXml(w, "procMem5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, and its children are
            // skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);

            // Every attribute is guarded by All, so a Dirty write of a dirty object emits only the
            // bare element and its children.
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
            // XmlConvert formats numbers culture-independently, matching the XmlConvert parsing in
            // LoadFromXml.
            if (WriteXmlOption.All == option) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(currentLast));
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentThr", currentThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(currentTrBase));
            if (WriteXmlOption.All == option) w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(currentTtl));
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty, it is rebuilt from dn. The regex walks dn counting '[' and ']' and
            // removes everything through the last '/' at bracket depth zero. For
            // "uni/tn-a/ap-[x/y]", the '/' inside brackets is skipped and "ap-[x/y]" is written.
            // If no such '/' exists, dn is written unchanged.
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", status);

            // Children are written after all attributes and before the end tag, as XmlWriter
            // requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            var empty = r.IsEmptyElement;
            // The handle is set before any child is built, and the same handle is passed down to
            // each child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Under OverflowException or FormatException the catch below stores
                            // the raw text under "Cnt"; "70000" ends up there, for example.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            this.currentAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentLast":
                            this.currentLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMax":
                            this.currentMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMin":
                            this.currentMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentSpct":
                            this.currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            this.currentThr = r.Value;
                            break;
                        case "currentTr":
                            this.currentTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "currentTrBase":
                            this.currentTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentTtl":
                            this.currentTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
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
                            // The dn fallback only works if the dn attribute came earlier on the
                            // element; if rn comes first, dn is still unset and the empty rn is
                            // kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown names are stored with their first letter upper-cased. If Add
                            // throws, for instance on a repeated name, the catch stores the value
                            // by the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Catches failures from any case, so a bad numeric value never stops the
                    // remaining attributes from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // following sibling nodes.
            if (empty) return;
            while (r.Read())
            {
                // Stops at this element's own end tag. Each child's LoadFromXml has already
                // consumed its subtree, so an EndElement seen here belongs to this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name picks the class, and the child is added before it loads so the
                // order follows the document.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns the literal unchanged, so the result is
            // always "None" whatever dn or the parent holds.
            return string.Format("None");
        }
    }
}
