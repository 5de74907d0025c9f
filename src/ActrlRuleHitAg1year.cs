/*
 * Holds one read-only record of ingress and egress packet counters (cumulative, per-interval,
 * rate, trend and threshold values) with its timestamps, plus the dn, rn and status fields
 * inherited from ManagedObject. The static AciPropertyMeta entries describe each attribute's XML
 * name, CLR type and access, and Meta lists them all for the class. Values get in only through
 * LoadFromXml, which parses the element's attributes into private fields and builds nested
 * elements as children through ClassFactory. The public getters and WriteXml then read those same
 * fields back out. An object is normally created, filled by LoadFromXml, then read through its
 * properties or written out again.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

using System.Xml;

using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, so a caller cannot change a counter; the fields
    /// change only when LoadFromXml reads an attribute with a matching name.
    /// </summary>
    public class ActrlRuleHitAg1year : ManagedObject
    {
        /// <summary>
        /// All fields keep their defaults (zero for numbers, null for strings) until LoadFromXml
        /// assigns them.
        /// </summary>
        public ActrlRuleHitAg1year()
        {
        }
        /// <summary>
        /// Links both ways: first records pMo as this object's parent, then adds this object to
        /// pMo's own collection. A null pMo throws at the AddManagedObject call, if not sooner.
        /// </summary>
        public ActrlRuleHitAg1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it. WriteXml's Dirty option checks
        /// IsDirty before writing anything, so MarkDirty is what lets a Dirty write emit this
        /// element at all.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        



        /// <summary>
        /// Holds the same three privilege names that Meta receives as its second string array. The
        /// array is public and static, so changing its contents changes it for every user of the
        /// class.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "tenant-epg", "tenant-network-profile"};
        
        /// <summary>
        /// MarkDirty stores this value into dirtyMask0, setting the low four bits (0x0f = 15).
        /// </summary>
        const uint FLD_MASK0 = 0x00000f;
        static Dictionary<string, int> propertyIndex; 
        
        /// <summary>
        /// Backing fields for the getters and for WriteXml. Only LoadFromXml assigns them, and only
        /// when an attribute of the same name arrives and parses, so a missing or bad attribute
        /// leaves a number at 0 and a string at null.
        /// </summary>
        string childAction;
        ushort cnt;
        ulong egrPktsCum;
        ulong egrPktsPer;
        double egrPktsRate;
        ushort egrPktsSpct;
        string egrPktsThr;
        long egrPktsTr;
        ulong egrPktsTrBase;
        ulong ingrPktsCum;
        ulong ingrPktsPer;
        double ingrPktsRate;
        ushort ingrPktsSpct;
        string ingrPktsThr;
        long ingrPktsTr;
        ulong ingrPktsTrBase;
        uint lastCollOffset;
        string modTs;
        string repIntvEnd;
        string repIntvStart;
        
        /// <summary>
        /// Each property's metadata pairs the public property name with the XML attribute name that
        /// LoadFromXml matches and WriteXml writes, and gives the CLR type that the loader parses
        /// into. For cnt that type is ushort, so values above 65535 cannot be stored even though
        /// the range string reads 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only entries here that pass the two numeric arguments 0u and 256u;
        /// every other entry passes nulls in those places.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts up to 57 names that each end in a comma, followed by at most one
        /// final name, so a value such as "maxCrit,avgWarn" matches. LoadFromXml never checks this
        /// pattern; it stores whatever text the attribute holds.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The trend value is a signed long, unlike the unsigned cumulative and per-interval
        /// counters, so the loader uses ToInt64 here and a negative value parses.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Uses the same list pattern as EgrPktsThrMeta, so ingress and egress thresholds accept
        /// the same set of names.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Declared as uint, and the loader uses ToUInt32, so this one field covers the full
        /// 0-4294967295 range that the metadata states.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, a two-digit day, hour 00-23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset. The field
        /// itself stays a string, and the loader does not parse or check it. Only this entry passes
        /// a non-empty string list, naming defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Status is the only property declared ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The second name matches the element name that WriteXml uses, and the third matches the
        /// string MakeRn returns. The array lists all 22 property entries, including Dn, Rn and
        /// Status. childAction has no entry here, yet LoadFromXml reads it and WriteXml writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAg1year", "actrlRuleHitAg1year", "CDactrlRuleHitAg1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[]{CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Unlike the other getters this one is protected internal, so only derived classes or code
        /// in the same assembly can read the value.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Each getter returns its field as LoadFromXml last set it, or the type's default if no
        /// matching attribute was ever read.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public ulong EgrPktsCum
        {
            get
            {
                return egrPktsCum;
            }
        }

        public ulong EgrPktsPer
        {
            get
            {
                return egrPktsPer;
            }
        }

        public double EgrPktsRate
        {
            get
            {
                return egrPktsRate;
            }
        }

        public ushort EgrPktsSpct
        {
            get
            {
                return egrPktsSpct;
            }
        }

        /// <summary>
        /// Returns the raw attribute text, not a parsed list of names. It is null if the attribute
        /// never arrived.
        /// </summary>
        public string EgrPktsThr
        {
            get
            {
                return egrPktsThr;
            }
        }

        public long EgrPktsTr
        {
            get
            {
                return egrPktsTr;
            }
        }

        public ulong EgrPktsTrBase
        {
            get
            {
                return egrPktsTrBase;
            }
        }

        public ulong IngrPktsCum
        {
            get
            {
                return ingrPktsCum;
            }
        }

        public ulong IngrPktsPer
        {
            get
            {
                return ingrPktsPer;
            }
        }

        public double IngrPktsRate
        {
            get
            {
                return ingrPktsRate;
            }
        }

        public ushort IngrPktsSpct
        {
            get
            {
                return ingrPktsSpct;
            }
        }

        public string IngrPktsThr
        {
            get
            {
                return ingrPktsThr;
            }
        }

        public long IngrPktsTr
        {
            get
            {
                return ingrPktsTr;
            }
        }

        public ulong IngrPktsTrBase
        {
            get
            {
                return ingrPktsTrBase;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returns a string, not a DateTime, because the loader copies the attribute text
        /// unchanged.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without checking for duplicates and without setting
        /// the child's parent, unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name "actrlRuleHitAg1year", the same name Meta declares for the class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	    {
            WriteXml(w, "actrlRuleHitAg1year", option);
		}

        /// <summary>
        /// With the Dirty option and a clean object, nothing is written at all, children included.
        /// Every attribute below requires the All option. Any other option therefore writes a bare
        /// element, and childWriteXml still receives that option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant text. The attribute order here follows the
                // field order, with dn, rn and status placed alphabetically among them.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                // The threshold list is written exactly as it was loaded, with no check against
                // EgrPktsThrMeta's pattern.
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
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
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is taken from dn as the text after the last slash. For
                // example, dn "x/y/CDactrlRuleHitAg1year" gives "CDactrlRuleHitAg1year". If both
                // are empty, rn is written as it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children have to come after every WriteAttributeString call, because once an
            // XmlWriter writes element content it cannot add more attributes to the open element.
            childWriteXml(w, option);
            // Closes the element opened above, so every early return must happen before
            // WriteStartElement to keep the output well formed.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on this object's start element. The attribute loop moves it off
        /// that element, and the content loop that follows moves it onto the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This has to be read before MoveToNextAttribute moves the reader onto an attribute
            // node, where IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same Acihandle is passed
            // down to each child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        
                        case "cnt":
                            // A value over 65535, such as "70000", makes ToUInt16 throw. The catch
                            // below then keeps cnt at its earlier value and stores the text in
                            // xtraProperty instead.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            dn = r.Value;
                            break;
                        
                        case "egrPktsCum":
                            egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "egrPktsPer":
                            egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "egrPktsRate":
                            egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "egrPktsSpct":
                            egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "egrPktsThr":
                            egrPktsThr = r.Value;
                            break;
                        
                        case "egrPktsTr":
                            egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "egrPktsTrBase":
                            egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "ingrPktsCum":
                            ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "ingrPktsPer":
                            ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "ingrPktsRate":
                            ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "ingrPktsSpct":
                            ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "ingrPktsThr":
                            ingrPktsThr = r.Value;
                            break;
                        
                        case "ingrPktsTr":
                            ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "ingrPktsTrBase":
                            ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                            // Attributes are handled in document order, so this fallback works
                            // only if dn came earlier in the element. The balancing group skips
                            // slashes inside square brackets: dn "a/b[x/y]" gives rn "b[x/y]",
                            // because the slash inside the brackets is at depth 1 and the
                            // conditional rejects it.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // An attribute with no matching case is kept under the key that
                            // Utils.FirstCharUpper produces from its name. If this Add throws, the
                            // catch below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Handles parse failures from XmlConvert and a failed Add alike. The raw text
                    // is kept, any typed field for this attribute keeps its previous value, and
                    // loading goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // A self-closing element has no children, so the method returns without consuming
            // anything more.
            if (empty)
                return;
            // The first EndElement seen here is this element's own end tag, because each child's
            // LoadFromXml reads up to and including its own end. Text, whitespace and comments
            // fall through to the check that skips non-elements.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                  
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase ch;
                // The element name alone decides which type ClassFactory builds. The child is
                // added before it loads, so the list keeps document order.
                ch = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)ch);
                ch.LoadFromXml(r, Acihandle);
            } 
        }
        
        /// <summary>
        /// Always returns the fixed text "CDactrlRuleHitAg1year", since the format string has no
        /// placeholders. It equals the third name in Meta and does not depend on any field.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("CDactrlRuleHitAg1year");
        }
        
        /// <summary>
        /// Returns the literal "None". It is not derived from dn or from the parent set in the
        /// constructor.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
