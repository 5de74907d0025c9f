using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// Hd Proc Mem Hist 15Min class.
    ///
    /// Class ACI Model proces Memory 15 min moClass
    ///
    /// AccessPrivilege
    /// admin
    /// </summary>
    public class ProcMemHist15min : ManagedObject
    {
        /// <summary>
        /// The "new" modifier hides the base class list of the same name. Code that reaches this
        /// type through a ManagedObject reference sees the base list, not this one.
        /// </summary>
        new public static string[] AccessPrivilege = {
                            "admin",
        };


        /// <summary>Required parameter.<br/>
        /// Meta Data for property cnt
        /// <br/></summary>
        ///
        /// <value> The cnt.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: cnt  <br/>
        ///  Description: sample count  <br/>
        ///  Type = ushort.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Value = 0  Max Value = 4294967295 <br/></remarks>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property currentAvg
        /// <br/></summary>
        ///
        /// <value> The currentAvg.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: currentAvg  <br/>
        ///  Description: current average value  <br/>
        ///  Type = ulong.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Value = 0  Max Value = 4294967295 <br/></remarks>
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg","currentAvg",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property currentMax
        /// <br/></summary>
        ///
        /// <value> The currentMax.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: currentMax  <br/>
        ///  Description: current maximum value  <br/>
        ///  Type = ulong.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Value = 0  Max Value = 4294967295 <br/></remarks>
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax","currentMax",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property currentMin
        /// <br/></summary>
        ///
        /// <value> The currentMin.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: currentMin  <br/>
        ///  Description: current minimum value  <br/>
        ///  Type = ulong.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Value = 0  Max Value = 4294967295 <br/></remarks>
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin","currentMin",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property currentSpct
        /// <br/></summary>
        ///
        /// <value> The currentSpct.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: currentSpct  <br/>
        ///  Description: event severity percentage by sample count  <br/>
        ///  Type = ushort.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Value = 0  Max Value = 4294967295 <br/></remarks>
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct","currentSpct",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property currentThr
        /// <br/></summary>
        ///
        /// <value> The currentThr.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: currentThr  <br/>
        ///  Description: threshold type of current value  <br/>
        ///  Type = string.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Length =  0 | Max Length =  4294967295  <br/>
        ///  ValidValues:<br/>defaultValue<br/>unspecified<br/>cumulativeWarn<br/>periodicCrit<br/>maxLow<br/>avgMajor<br/>rateHigh<br/>cumulativeRecovering<br/>periodicWarn<br/>minCrit<br/>avgLow<br/>trendMajor<br/>periodicRecovering<br/>minWarn<br/>lastReadingMinor<br/>maxCrit<br/>trendLow<br/>rateMajor<br/>lastReadingRecovering<br/>cumulativeMinor<br/>minRecovering<br/>maxWarn<br/>avgCrit<br/>rateLow<br/>cumulativeHigh<br/>periodicMinor<br/>maxRecovering<br/>avgWarn<br/>trendCrit<br/>lastReadingHigh<br/>periodicHigh<br/>lastReadingMajor<br/>minMinor<br/>avgRecovering<br/>trendWarn<br/>rateCrit<br/>cumulativeMajor<br/>minHigh<br/>maxMinor<br/>trendRecovering<br/>rateWarn<br/>lastReadingLow<br/>cumulativeLow<br/>periodicMajor<br/>maxHigh<br/>avgMinor<br/>rateRecovering<br/>lastReadingCrit<br/>periodicLow<br/>minMajor<br/>avgHigh<br/>trendMinor<br/>cumulativeCrit<br/>minLow<br/>maxMajor<br/>trendHigh<br/>lastReadingWarn<br/>rateMinor  <br/>
        /// Regex Pattern:<br/>((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}<br/></remarks>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr","currentThr",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { },  new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property currentTr
        /// <br/></summary>
        ///
        /// <value> The currentTr.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: currentTr  <br/>
        ///  Description: event trendType of current value  <br/>
        ///  Type = long.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Value = 0  Max Value = 4294967295 <br/></remarks>
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr","currentTr",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property dn
        /// <br/></summary>
        ///
        /// <value> The dn.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: dn  <br/>
        ///  Description: Domain name for an MO  <br/>
        ///  Type = string.  <br/>
        ///  IsCreateOnly = False | IsNaming = True  <br/>
        ///  Min Length =  0 | Max Length =  256  <br/></remarks>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property index
        /// <br/></summary>
        ///
        /// <value> The index.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: index  <br/>
        ///  Description: precomputed column for 15 min records  <br/>
        ///  Type = ushort.  <br/>
        ///  IsCreateOnly = True | IsNaming = True  <br/>
        ///  Min Value = 0  Max Value = 4294967295 <br/></remarks>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property lastCollOffset
        /// <br/></summary>
        ///
        /// <value> The lastCollOffset.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: lastCollOffset  <br/>
        ///  Description: Collection Length  <br/>
        ///  Type = uint.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Value = 0  Max Value = 4294967295 <br/></remarks>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property modTs
        /// <br/></summary>
        ///
        /// <value> The modTs.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: modTs  <br/>
        ///  Description: Timestamp  <br/>
        ///  Type = string.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Length =  0 | Max Length =  4294967295  <br/>
        ///  ValidValues:<br/>defaultValue<br/>never  <br/>
        /// Regex Pattern:<br/>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?<br/></remarks>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue","never" }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property repIntvEnd
        /// <br/></summary>
        ///
        /// <value> The repIntvEnd.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: repIntvEnd  <br/>
        ///  Description: Sampling End Time  <br/>
        ///  Type = string.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Length =  0 | Max Length =  4294967295  <br/>
        /// Regex Pattern:<br/>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?<br/></remarks>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property repIntvStart
        /// <br/></summary>
        ///
        /// <value> The repIntvStart.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: repIntvStart  <br/>
        ///  Description: Sampling Start Time  <br/>
        ///  Type = string.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Length =  0 | Max Length =  4294967295  <br/>
        /// Regex Pattern:<br/>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?<br/></remarks>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property rn
        /// <br/></summary>
        ///
        /// <value> The rn.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: rn  <br/>
        ///  Description: Relative name of a managed object  <br/>
        ///  Type = string.  <br/>
        ///  IsCreateOnly = False | IsNaming = True  <br/>
        ///  Min Length =  0 | Max Length =  256  <br/></remarks>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary>Required parameter.<br/>
        /// Meta Data for property status
        /// <br/></summary>
        ///
        /// <value> The status.</value>
        ///
        /// <remarks>  Property Info: <br/>
        ///  Name: status  <br/>
        ///  Description: REST operation status  <br/>
        ///  Type = string.  <br/>
        ///  IsCreateOnly = False | IsNaming = False  <br/>
        ///  Min Length =  0 | Max Length =  4294967295  <br/>
        /// Regex Pattern:<br/>((created|modified|deleted),){0,2}(created|modified|deleted){0,1}<br/></remarks>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"   });

        /// <summary> Class Metadata.</summary>
        ///
        /// <value> The meta.</value>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcMemHist15min", "procMemHist15min", "HDprocMem15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {         }, new string[] { "admin" }, new AciPropertyMeta[]{CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
#region Instance Properties

        /// <summary>
        /// This is read-only here and is set only by the childAction attribute in LoadFromXml.
        /// </summary>
        protected internal String ChildAction
        {
            get { return childAction; }
        }
        

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: cnt
        ///
        /// Description: sample count
        ///
        /// Type = ushort.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public UInt16 Cnt
        {
            // Every value on this type is read-only from outside and is filled only by
            // LoadFromXml. Before a load it is zero.
            get { return cnt; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: currentAvg
        ///
        /// Description: current average value
        ///
        /// Type = ulong.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public UInt64 CurrentAvg
        {
            get { return currentAvg; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: currentMax
        ///
        /// Description: current maximum value
        ///
        /// Type = ulong.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public UInt64 CurrentMax
        {
            get { return currentMax; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: currentMin
        ///
        /// Description: current minimum value
        ///
        /// Type = ulong.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public UInt64 CurrentMin
        {
            get { return currentMin; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: currentSpct
        ///
        /// Description: event severity percentage by sample count
        ///
        /// Type = ushort.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public UInt16 CurrentSpct
        {
            get { return currentSpct; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: currentThr
        ///
        /// Description: threshold type of current value
        ///
        /// Type = string.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public String CurrentThr
        {
            // This holds the raw attribute text, which is not checked against the CurrentThr
            // pattern on load. It is null until loaded.
            get { return currentThr; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: currentTr
        ///
        /// Description: event trendType of current value
        ///
        /// Type = long.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public Int64 CurrentTr
        {
            // This is signed, unlike the other counters, and is parsed with XmlConvert.ToInt64 on
            // load.
            get { return currentTr; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: index
        ///
        /// Description: precomputed column for 15 min records
        ///
        /// Type = ushort.
        /// IsCreateOnly = True | IsNaming = True
        /// </summary>
        public UInt16 Index
        {
            // This is part of the object's name (see MakeRn). It is a UInt16, so a loaded value
            // above 65535 fails to convert and stays in xtraProperty.
            get { return index; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: lastCollOffset
        ///
        /// Description: Collection Length
        ///
        /// Type = uint.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public UInt32 LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: modTs
        ///
        /// Description: Timestamp
        ///
        /// Type = string.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public String ModTs
        {
            // The timestamp is kept as the controller's text and is not parsed into a date.
            get { return modTs; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: repIntvEnd
        ///
        /// Description: Sampling End Time
        ///
        /// Type = string.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public String RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        /// <summary>Required parameter.
        /// <br/>
        ///
        /// Class: procMemHist15min.
        /// <br/>  Property Info: <br/>
        /// Name: repIntvStart
        ///
        /// Description: Sampling Start Time
        ///
        /// Type = string.
        /// IsCreateOnly = False | IsNaming = False
        /// </summary>
        public String RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary>
        /// Four low bits, 0x0f, are the value MarkDirty stores in the first dirty mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0f;

        #endregion

#region Child Managed Objects -------------------------------------------
        /// <summary>
        /// The object is appended as given, with no duplicate check, so adding the same object
        /// twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }
        #endregion
        /// <summary>
        /// These fields back the read-only properties above. Only LoadFromXml assigns them.
        /// </summary>
        private String childAction;
        private UInt16 cnt;
        private UInt64 currentAvg;
        private UInt64 currentMax;
        private UInt64 currentMin;
        private UInt16 currentSpct;
        private String currentThr;
        private Int64 currentTr;
        private UInt16 index;
        private UInt32 lastCollOffset;
        private String modTs;
        private String repIntvEnd;
        private String repIntvStart;
#region ----------- Constructors ------------


        /// <summary>
        /// An object built this way has no parent until one is set, and it stays empty until
        /// LoadFromXml fills it.
        /// </summary>
        public ProcMemHist15min()
        {
        }

        /// <summary>
        /// The parent is set before this object registers itself, so the parent receives an object
        /// that already knows its parent. A null pMo fails on the registration call.
        /// </summary>
        public ProcMemHist15min(ManagedObject pMo)
        {
            // This must run before AddManagedObject, which receives this object with its parent
            // link in place.
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

#endregion

        /// <summary>
        /// This sets the first dirty mask to all four low bits, so IsDirty reports a change and a
        /// Dirty-mode write emits this element.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region ----------  To xmlString ------------

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name matches the XML class name in Meta, so the output can be read back
            // into this type.
            WriteXml(w, "procMemHist15min", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;    // Skip this tag - no change from previous snapshot
            }

            // In Dirty mode a changed object still gets its element, but every attribute below is
            // gated on All. The element therefore carries no attributes and only its children
            // follow.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats with invariant rules, so the text matches what
                // XmlConvert.ToUInt16 parses back on load.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentThr", currentThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
            }
            if (option == WriteXmlOption.All)
            {
                // String attributes are written as held. A value never loaded stays null and goes
                // out as an empty attribute.
                w.WriteAttributeString("dn", dn );
            }
            if (option == WriteXmlOption.All)
            {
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
                // This mirrors the load rule: an empty rn is derived from dn by dropping
                // everything through the last slash, and a non-empty rn is written as stored.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written only after all attributes, because an XmlWriter cannot add
            // attributes once element content has started.
            childWriteXml(w, option);
            // This closes the element opened above, after the children, so each object's children
            // stay nested inside it.
            w.WriteEndElement();
        }
        #endregion
        #region ---------- From xmlString ------------

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read IsEmptyElement before moving onto the attributes. Once the reader sits on an
            // attribute node, this property no longer describes the element, so reading it later
            // would lose the self-closed case.
            bool isSelfClosed = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same handle is handed to
            // each child below.
            SetHandle(Acihandle);
            // Attributes are taken in document order. Each recognised name overwrites its field,
            // and any field whose attribute is absent keeps its current value (zero or null on a
            // new object).
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // This is kept as text, written back as is, and only in All mode.
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on non-numeric or out-of-range text, and the catch
                            // below then keeps the raw value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            this.currentAvg = XmlConvert.ToUInt64(r.Value);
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
                            // A leading minus sign is accepted here, unlike for the unsigned
                            // fields.
                            this.currentTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            // dn is stored before rn can use it, but only when it precedes rn in
                            // the element.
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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn by removing everything up to and
                            // including the last slash. For example, dn
                            // "topology/pod-1/node-101/HDprocMem15min-3" gives "HDprocMem15min-3".
                            // This works only if dn has already been read, that is, if dn comes
                            // before rn in the attribute list. Otherwise dn is still empty here
                            // and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An unrecognised attribute is kept rather than dropped. Its name is
                            // stored with the first letter upper-cased, so "fooBar" becomes the
                            // key "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to convert is kept as a raw string under the capitalised
                    // attribute name, and the typed field keeps its previous value. For example,
                    // cnt="70000" overflows UInt16, so the string goes into xtraProperty and cnt
                    // is unchanged. Because of this catch, one bad attribute never stops the rest
                    // of the element from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closed element has no children and no end tag. Reading on from here would
            // consume the parent's following nodes.
            if (isSelfClosed)
            {
                return;
            }
            // Each child's own LoadFromXml consumes that child up to its end tag. So the first
            // EndElement seen at this level is this element's own closing tag, and the loop stops
            // there.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children carry nothing for this
                // object and are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Every child element name becomes a new object that must derive from AciBase. A
                // failed cast is not caught here and ends the whole load.
                AciBase showObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(showObject);
                // The same handle is passed down so that every child loaded from this element
                // shares it.
                showObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region --------------- MakeRn-------------
        public override string MakeRn()
        {
            // The relative name follows the Meta template "HDprocMem15min-{index}". For example,
            // index 3 gives "HDprocMem15min-3". Because index is a naming property, changing it
            // changes the object's rn.
            return string.Format("HDprocMem15min-{0}", this.Index.ToString());  
        }
        #endregion
        #region ---------------- Make Dn----------------
        public string MakePDn()
        {
            return string.Format("None");  
        }
        #endregion
    }
}
