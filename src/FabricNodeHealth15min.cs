/*
 * Holds one read-only record of node health statistics for a 15-minute reporting interval and
 * moves it to and from XML. LoadFromXml copies each attribute of the current element into a typed
 * field and keeps unknown or unparsable attributes in xtraProperty. It then builds child objects
 * through ClassFactory and lets each one load its own subtree. WriteXml writes the element back:
 * attributes appear only under WriteXmlOption.All, while child objects are written under every
 * option that gets past the dirty check. The static AciPropertyMeta fields, gathered into Meta,
 * give each property's public name, XML attribute name, type and access.
 */
using System.Dynamic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FabricNodeHealth15min : ManagedObject {
        
        /// <summary>
        /// MarkDirty writes this value whole into dirtyMask0; 15 sets the low four bits (binary
        /// 1111) of that mask at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        private static Dictionary<string, int> propertyIndex;
        
        public static string[] AccessPrivilege  = { "admin" };
        
        #region Property Chil Action 
        
        private string childAction;
        
        protected internal string ChildAction { get { return childAction; } }
        #endregion
        
        #region Property Cnt 
        
        private ushort cnt;
        
        public ushort Cnt { get { return cnt; } }
        #endregion
        
        #region Property Health Avg 
        
        private byte healthAvg;
        
        // The average of instantaneous health scores observed in this reporting interval
        
        public byte HealthAvg { get { return healthAvg; } }
        #endregion
        
        #region Property Health Last 
        
        private byte healthLast;
        
        // The last instantaneous health score observed in this reporting interval
        
        public byte HealthLast { get { return healthLast; } }
        #endregion
        
        #region Property Health Max 
        
        private byte healthMax;
        
        // The maximum of instantaneous health scores observed in this reporting interval
        
        public byte HealthMax { get { return healthMax; } }
        #endregion
        
        #region Property Health Min 
        
        private byte healthMin;
        
        // The minimum of instantaneous health scores observed in this reporting interval
        
        public byte HealthMin { get { return healthMin; } }
        #endregion
        
        #region Property Health Spct 
        
        private ushort healthSpct;
        
        // The historical average for this object counter for this hour of the day
        
        public ushort HealthSpct { get { return healthSpct; } }
        #endregion
        
        #region Property Health Thr 
        
        private string healthThr;
        
        // Thresholds of various levels
        
        public string HealthThr { get { return healthThr; } }
        #endregion
        
        #region Property Health Tr 
        
        /// <summary>
        /// Signed, unlike the other health scores: XmlConvert.ToSByte accepts -128 to 127, so a
        /// negative trend loads directly, and text outside that range is kept only as a string in
        /// xtraProperty.
        /// </summary>
        private sbyte healthTr;
        
        // The change of trend from recent past (positive means improving, negative means degrading)
        
        public sbyte HealthTr { get { return healthTr; } }
        #endregion
        
        #region Property Health Tr Base 
        
        private byte healthTrBase;
        
        // The baseline healthTr
        
        public byte HealthTrBase { get { return healthTrBase; } }
        #endregion
        
        #region Property Health Ttl 
        
        /// <summary>
        /// Parsed with XmlConvert.ToInt64, so it can hold sums far beyond the 0-255 range of the
        /// single-score byte fields.
        /// </summary>
        private long healthTtl;
        
        // The sum of all object counter values observed in this reporting interval
        
        public long HealthTtl { get { return healthTtl; } }
        #endregion
        
        #region Property Last Coll Offset 
        
        private uint lastCollOffset;
        
        public uint LastCollOffset { get { return lastCollOffset; } }
        #endregion
        
        #region Property Mod Ts 
        
        /// <summary>
        /// Stored exactly as received, because LoadFromXml does no date parsing, so a malformed
        /// timestamp loads without error; the same holds for repIntvEnd and repIntvStart.
        /// </summary>
        private string modTs;
        
        // The creation timestamp of the event or the timestamp when the object is last modified
        
        public string ModTs { get { return modTs; } }
        #endregion
        
        #region Property Rep Intv End 
        
        private string repIntvEnd;
        
        // End of the sampling window used to report this statistic.  format YYYY-MM-DDThh:mm:ss.sss
        
        public string RepIntvEnd { get { return repIntvEnd; } }
        #endregion
        
        #region Property Rep Intv Start 
        
        private string repIntvStart;
        
        // Start of the sampling window used to report this statistic. format YYYY-MM-DDThh:mm:ss.sss
        
        public string RepIntvStart { get { return repIntvStart; } }
        #endregion
        
        #region Property RN
        // Relative Id Of this object.  Provides Uniqueness among all the children objects of the parent object.

        #endregion
        
        #region Property Status 
        #endregion
        
        #region Add child object 
        public void AddChild(ManagedObject mo){
            // Only appends to the child list; this method does not call SetParentManagedObject on
            // mo and does not check for duplicates.
            child.Add(mo);
        }
        #endregion
        
        #region Constructors
        public FabricNodeHealth15min() {
        }
        
        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo is asked to add this
        /// object, so constructing with a parent is enough to place the object under it.
        /// </summary>
        public FabricNodeHealth15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        
        public override void MarkDirty() {
            // Assigns rather than ORs, so every bit covered by FLD_MASK0 is set whatever was
            // marked before.
            dirtyMask0 = FLD_MASK0;
        }
        
        #region meta data, dirtymask and write/load XML
        /// <summary>
        /// Each entry pairs the public property name with the XML attribute name used by WriteXml
        /// and LoadFromXml; every entry except StatusMeta is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof( byte ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof( byte ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof( byte ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof( byte ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a comma-separated list of threshold names: up to 57 names that
        /// each end in a comma, plus one optional final name, e.g. "maxCrit,minWarn".
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof( sbyte ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof( byte ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof( long ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof( uint ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern is year-month-dayThour:minute:second with optional three-digit milliseconds
        /// and an optional +hh:mm offset; of the three timestamp entries only this one also passes
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Its pattern allows up to three of created, modified and deleted, comma-separated, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        
        /// <summary>
        /// Bundles the 17 property metas above with the element name fabricNodeHealth15min, marks
        /// the class OutputOnly and requires the "admin" privilege, matching AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealth15min", "fabricNodeHealth15min", "CDfabricNodeHealth15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller write the same
        /// content under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){
            WriteXml(w, "fabricNodeHealth15min", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){
            // Under Dirty, a clean object writes nothing at all, not even its children. A dirty
            // one passes, and because every attribute below is guarded by All, it is written as an
            // element that holds only its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString(healthLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthThr", healthThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString(healthTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString(healthTtl));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn: the balancing-group regex
            // removes the longest prefix that ends in a '/' outside square brackets. For dn
            // "a/b[x/y]" the last '/' sits inside brackets, so the match backs off to the first
            // one and rn becomes "b[x/y]"; if no such '/' exists, nothing matches and rn equals
            // dn.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children are written before the end tag so they nest inside this element, under
            // whatever option reached this point.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It consumes the attributes and, for a
        /// non-empty element, every node up to the matching end element, and leaves the reader on
        /// that end tag so a parent's loop can continue from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Captured before moving to attributes, because while the reader sits on an attribute
            // IsEmptyElement no longer reports on the element.
            bool empty = r.IsEmptyElement;
            // The handle is set before any child exists and is passed to each child below.
            SetHandle(Acihandle);
            // Attributes are matched by exact, case-sensitive name. Fields whose attribute is
            // absent keep their previous values, so loading into a used object merges rather than
            // resets.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name){
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws for text that is not a whole number in
                            // 0-65535, e.g. "70000"; the catch then keeps the raw text and cnt
                            // keeps its old value.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "healthAvg":
                            healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthLast":
                            healthLast = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMax":
                            healthMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMin":
                            healthMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthSpct":
                            healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "healthThr":
                            healthThr = r.Value;
                            break;
                        case "healthTr":
                            healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "healthTrBase":
                            healthTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthTtl":
                            healthTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Same dn fallback as in WriteXml, but it sees dn only if the dn
                            // attribute came earlier in this element or dn was set before this
                            // load; otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under their name as passed through
                            // Utils.FirstCharUpper, so they stay reachable instead of being
                            // dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a conversion or the Add above throws. The indexer stores the
                    // raw text under the same key and replaces any earlier entry, so
                    // healthAvg="300", which overflows ToByte, ends up as the text "300" under
                    // that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if(empty)
                return;

            // Each Read advances one node; the loop stops on this element's end tag and leaves the
            // reader there.
            while(r.Read()) {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name alone picks the class to create; the result is cast to AciBase,
                // so an object of any other type makes the cast throw.
                AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws partway.
                child.Add(ch);
                // The child reads its attributes and subtree from the same reader. For children
                // built on this same pattern, that leaves the reader on the child's end element,
                // so the next Read here moves past it.
                ch.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        /// <summary>
        /// Returns the fixed string "sys" whatever the object's state, because a format string with
        /// no placeholders comes back unchanged.
        /// </summary>
        public string MakePDn(){
            return string.Format("sys");
        }
    }
}
