/*
 * Holds one power-history record, with drawn and supplied power statistics, count, offset and
 * interval timestamps, keyed by a numeric index, and converts it to and from XML. LoadFromXml
 * walks the current element's attributes into typed fields, parsing numbers with XmlConvert and
 * routing unknown or unparseable attributes into xtraProperty, then builds one child object per
 * nested element through ClassFactory. WriteXml writes the same attributes back, derives rn from
 * dn when rn is empty, and then writes the children. The static AciPropertyMeta and AciMoMeta
 * entries describe each property's XML name, CLR type, access kind and allowed text pattern, and
 * MakeRn builds the relative name from index. The class has no setters, so in the shown code
 * fields change only through LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    //Auto-generated from managed object eqptPsPowerHist1year
    public class EqptPsPowerHist1year: ManagedObject
    {
        /// <summary>
        /// Has no AciPropertyMeta entry and is absent from Meta's property list, yet LoadFromXml
        /// reads it and WriteXml writes it back under option All.
        /// </summary>
        private string childAction;
        //cnt, Desc:number of records, Size:16, concreteType :xsd:uint, deprecated :False
        private ushort cnt;
		//drawnAvg, Desc:Avegrage value of Drawn power of power supply, Size:64, concreteType :xsd:double, deprecated :False
        private double drawnAvg;
		//drawnMax, Desc:Maximum value of Drawn power of power supply, Size:64, concreteType :xsd:double, deprecated :False
        private double drawnMax;
		//drawnMin, Desc:Minimum value of Drawn power of power supply, Size:64, concreteType :xsd:double, deprecated :False
        private double drawnMin;
		//drawnSpct, Desc:Avegrage Percentage of Drawn power of power supply, Size:16, concreteType :xsd:unsignedShort, deprecated :False
        private ushort drawnSpct;
		//drawnThr, Desc:This attribute captures the history threshold level value of Drawn Power, Size:128, concreteType :xsd:string, deprecated :False
        private string drawnThr;
		//drawnTr, Desc:Sum of Avegrage value of Drawn power of power supply, Size:64, concreteType :xsd:double, deprecated :False
        private double drawnTr;
		//index, Desc:The date of power history record., Size:16, concreteType :xsd:unsignedShort, deprecated :False
        private ushort index;
		//lastCollOffset, Desc:Collection Length, Size:32, concreteType :xsd:unsignedInt, deprecated :False
        private uint lastCollOffset;
		//modTs, Desc:None, Size:128, concreteType :xsd:string, deprecated :False
        private string modTs;
		//repIntvEnd, Desc:The interval end time of the report, Size:128, concreteType :xsd:string, deprecated :False
        private string repIntvEnd;
		//repIntvStart, Desc:The interval start time of the report, Size:128, concreteType :xsd:string, deprecated :False
        private string repIntvStart;
		//suppliedAvg, Desc:Avegrage value of supplied power of power supply, Size:64, concreteType :xsd:double, deprecated :False
        private double suppliedAvg;
		//suppliedMax, Desc:Maximum value of supplied power of power supply, Size:64, concreteType :xsd:double, deprecated :False
        private double suppliedMax;
		//suppliedMin, Desc:Minimum value of supplied power of power supply, Size:64, concreteType :xsd:double, deprecated :False
        private double suppliedMin;
		//suppliedSpct, Desc:Avegrage Percentage of supplied power of power supply, Size:16, concreteType :xsd:unsignedShort, deprecated :False
        private ushort suppliedSpct;
		//suppliedThr, Desc:This attribute captures the history threshold level value of Supplied Power, Size:128, concreteType :xsd:string, deprecated :False
        private string suppliedThr;
		//suppliedTr, Desc:Sum of Avegrage value of supplied power of power supply, Size:64, concreteType :xsd:double, deprecated :False
        private double suppliedTr;
		//Constant declarations
        private const uint FLD_MASK0 = (uint) 15;
        /// <summary>
        /// Holds the same three privilege strings that are passed to the AciMoMeta constructor
        /// below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
        /// <summary>
        /// Each entry gives, in order, the property's display name, its XML attribute name, its CLR
        /// type, a version value, an access kind, two values that are null here, an optional regex,
        /// an array of extra strings, and a range array; Dn and Rn pass 0 and 256 where the others
        /// pass null.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The regex accepts a comma-separated list of tokens from one fixed vocabulary: up to 57
        /// "token," groups followed by at most one bare token, so "maxCrit,avgWarn" matches as one
        /// group plus a final token, and the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property whose access kind is Naming, and it is the value MakeRn and
        /// Meta's "{index}" template put into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects four digits, a month from 01 to 12, a day from 00 to 31, then T,
        /// hours 00 to 23, minutes and seconds 00 to 59, optional ".nnn" milliseconds and an
        /// optional offset written only with "+". The extra strings "defaultValue" and "never" are
        /// listed alongside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp pattern as ModTs but passes no extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property with ReadWrite access; its pattern allows up to three of
        /// created, modified or deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same token-list pattern as DrawnThrMeta, applied to the supplied-power threshold.
        /// </summary>
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Passes the class name, the XML element name, the relative-name template that MakeRn
        /// fills with index, a version value, OutputOnly access, an empty array, the privilege list
        /// and 21 property metas; ChildAction is the one written attribute without an entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPowerHist1year", "eqptPsPowerHist1year", "HDeqptPsPower1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" },
            new AciPropertyMeta[] { CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, SuppliedAvgMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta }
		);

        //Constructor
        public EqptPsPowerHist1year()
        {
		}
        //Constructor
        public EqptPsPowerHist1year(ManagedObject aciMo)
        {
			// The parent link is set first and then this object is added to the parent's
			// collection, so both directions exist once construction returns.
			SetParentManagedObject( aciMo);
			aciMo.AddManagedObject(this);
        }
        private static Dictionary<string, int> propertyIndex;
        public override void MarkDirty()
        {
            // Assigns rather than ORs the mask, so every bit in FLD_MASK0 is set at once whatever
            // bits were set before.
            dirtyMask0 = FLD_MASK0;
        }

        //Function Name:ChildAction
        protected internal string ChildAction
        {
            get {
            // Readable only inside this assembly or derived types; its value comes solely from the
            // "childAction" XML attribute.
            return childAction;
            }
        }

        //Function Name:Cnt
        public ushort Cnt
        {
            get {
            // Like the other getters, returns the last value loaded from XML, or the type's
            // default (0, 0.0 or null) if the attribute never appeared or failed to parse.
            return cnt;
            }
        }

        //Function Name:DrawnAvg
        public double DrawnAvg
        {
            get {
            return drawnAvg;
            }
        }

        //Function Name:DrawnMax
        public double DrawnMax
        {
            get {
            return drawnMax;
            }
        }

        //Function Name:DrawnMin
        public double DrawnMin
        {
            get {
            return drawnMin;
            }
        }

        //Function Name:DrawnSpct
        public ushort DrawnSpct
        {
            get {
            return drawnSpct;
            }
        }

        //Function Name:DrawnThr
        public string DrawnThr
        {
            get {
            // Returns the raw threshold string exactly as read; DrawnThrMeta's pattern is not
            // checked against it anywhere in this class.
            return drawnThr;
            }
        }

        //Function Name:DrawnTr
        public double DrawnTr
        {
            get {
            return drawnTr;
            }
        }

        //Function Name:Index
        public ushort Index
        {
            get {
            return index;
            }
        }

        //Function Name:LastCollOffset
        public uint LastCollOffset
        {
            get {
            // Parsed with XmlConvert.ToUInt32, so this is the one numeric field accepting values
            // up to 4294967295.
            return lastCollOffset;
            }
        }

        //Function Name:ModTs
        public string ModTs
        {
            get {
            return modTs;
            }
        }

        //Function Name:RepIntvEnd
        public string RepIntvEnd
        {
            get {
            return repIntvEnd;
            }
        }

        //Function Name:RepIntvStart
        public string RepIntvStart
        {
            get {
            return repIntvStart;
            }
        }

        //Function Name:SuppliedAvg
        public double SuppliedAvg
        {
            get {
            return suppliedAvg;
            }
        }

        //Function Name:SuppliedMax
        public double SuppliedMax
        {
            get {
            return suppliedMax;
            }
        }

        //Function Name:SuppliedMin
        public double SuppliedMin
        {
            get {
            return suppliedMin;
            }
        }

        //Function Name:SuppliedSpct
        public ushort SuppliedSpct
        {
            get {
            return suppliedSpct;
            }
        }

        //Function Name:SuppliedThr
        public string SuppliedThr
        {
            get {
            return suppliedThr;
            }
        }

        //Function Name:SuppliedTr
        public double SuppliedTr
        {
            get {
            // Like the other double fields, written back with XmlConvert.ToString, which uses
            // invariant formatting, so the decimal separator does not vary with the machine's
            // culture.
            return suppliedTr;
            }
        }


        //Function Name:AddChild
        public void AddChild(ManagedObject mo)
        {
            // The cast is a checked reference conversion, so passing a ManagedObject that is not
            // an AciBase throws InvalidCastException and nothing is added.
            child.Add((AciBase)mo);
        }

        //Function Name:WriteXml
        //Function Description:This function writes Mo attributes in XML format and sends the 
        //                     output to an external XmlWriter simulator and is useful if the underlying 
        //                     stream contains other xml data.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name so callers can rely on the default element; the
            // other overload lets a caller choose the name.
            WriteXml(w, "eqptPsPowerHist1year", option);
        }

        //Function Name:WriteXml
        // Description:This function writes Mo attributes in XML format and sends the
        //                     output to an external XmlWriter simulator and is useful if the underlying
        //                     stream contains other xml data.
        // Parameters: localName output MO name received from the caller
        //
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With option Dirty and a clean object nothing at all is written. With Dirty and a
            // dirty object the element is still opened, but every attribute below is guarded by
            // option All, so only the empty element and its children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Each attribute has its own All check; under any option other than All the
                // element is written with no attributes at all.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnThr", drawnThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
            }
            if (option == WriteXmlOption.All)
            {
                // The index written here is the same value MakeRn uses, so a reader can rebuild
                // the rn from it.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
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
                // When rn is empty and dn is set, the regex strips from dn everything up to the
                // last "/" at which square brackets are balanced; the balancing group d counts "["
                // and "]", and (?(d)(?!)) rejects a "/" inside brackets. For
                // "a/b/HDeqptPsPower1year-5" the result is "HDeqptPsPower1year-5", while "a/[x/y]"
                // gives "[x/y]" because the inner slash is inside brackets. If dn has no balanced
                // slash, Replace returns dn unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                // Status is written even though it is the only read-write property; under option
                // Dirty it is skipped like the others.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedThr", suppliedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr));
            }

            // Children go after every attribute because XmlWriter only allows attributes before an
            // element's content; childWriteXml receives the same option, so a Dirty write filters
            // children the same way.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        //Function Name:LoadFromXml
        //Function Description:This function will create Mo tree from the XML data  
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because MoveToNextAttribute repositions the reader onto attribute
            // nodes, and IsEmptyElement is only true while the reader sits on the element node
            // itself.
            bool isEmptyElement_ = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each case replaces the field, so a repeated attribute name keeps its last
                    // value; string fields take the raw text without checking the regexes in the
                    // metas.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // Values above 65535, negative numbers or non-numeric text throw here
                            // and are caught below, leaving cnt unchanged.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "drawnAvg":
                            drawnAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnMax":
                            drawnMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnMin":
                            drawnMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnSpct":
                            drawnSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "drawnThr":
                            drawnThr = r.Value;
                            break;
                        case "drawnTr":
                            drawnTr = XmlConvert.ToDouble(r.Value);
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
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // When the rn attribute is empty, rn is derived from dn with the same
                            // regex WriteXml uses. This works only if dn was read earlier in the
                            // attribute order; if rn comes first, dn is still unset and the empty
                            // value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "suppliedAvg":
                            suppliedAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedMax":
                            suppliedMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedMin":
                            suppliedMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedSpct":
                            suppliedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "suppliedThr":
                            suppliedThr = r.Value;
                            break;
                        case "suppliedTr":
                            suppliedTr = XmlConvert.ToDouble(r.Value);
                            break;

                        default:
                            // Attributes not named above are kept by their Utils.FirstCharUpper
                            // form; if Add throws, for example because the key is already present,
                            // the catch below stores the value instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from a parse or from Add: the raw string is stored by
                    // indexer under the Utils.FirstCharUpper name, overwriting any earlier value,
                    // and the typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmptyElement_)
                return;
            // Each child's LoadFromXml consumes its own subtree up to its end tag, so the first
            // EndElement seen at this level belongs to this element; text and whitespace nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
							// The element name picks the class through ClassFactory; a result that
							// is not an AciBase makes the cast throw, and nothing catches it here.
							AciBase child_ = (AciBase) (ClassFactory.CreateObject(r.Name));
                            // The child is added before it loads, so children keep document order
                            // and a child is in the list even if its own load later throws.
                            child.Add(child_);
                            child_.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Mirrors Meta's "HDeqptPsPower1year-{index}" template: an index of 7 yields
            // "HDeqptPsPower1year-7". The "{0}" format just passes the concatenated string
            // through.
            return string.Format("{0}", "HDeqptPsPower1year-"+ index.ToString());
        }

        public string MakePDn()
        {
            // Always returns the literal "None", whatever dn, rn or index hold.
            return string.Format("{0}","None");
        }
    }
}
