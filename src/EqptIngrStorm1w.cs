/*
 * Holds one read-only record of dropped-byte counts and rates and moves it to and from XML. Static
 * AciPropertyMeta entries give each attribute's XML name, CLR type, access mode and allowed
 * pattern, and the class-level Meta gathers them. LoadFromXml fills the private fields from the
 * attributes of the current element, then builds child objects from nested elements through
 * ClassFactory and loads each one in turn. WriteXml writes the same fields back as attributes and
 * then writes the children inside the element. The private fields declared here are assigned only
 * in LoadFromXml, while dn, rn and status are inherited and used alongside them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject, whose dn, rn, status, child list, xtraProperty store and
    /// dirtyMask0 the methods below read and write.
    /// </summary>
    public class EqptIngrStorm1w : ManagedObject
    {
        /// <summary>
        /// Public and mutable, and its own array, so editing it does not change the privilege list
        /// passed to Meta below, which repeats "admin" separately.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

/// <summary>
/// Each meta passes, in order, the property name, the XML attribute name, the CLR type, a version
/// marker, the access mode, two optional unsigned values, an optional pattern, a string list and a
/// range list. Cnt is UInt16, so the field holds at most 65535; a larger cnt attribute fails
/// conversion in LoadFromXml and goes to xtraProperty instead.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// Dn and Rn are the only metas given the pair 0u and 256u; every other meta passes null in those
/// two places.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// The byte-count metas from here through DropBytesPer are UInt64, and load and write use the
/// UInt64 overloads of XmlConvert to match.
/// </summary>
public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesBaseMeta = new AciPropertyMeta("DropBytesBase", "dropBytesBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesLastMeta = new AciPropertyMeta("DropBytesLast", "dropBytesLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesRateLastMeta = new AciPropertyMeta("DropBytesRateLast", "dropBytesRateLast", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// UInt16 like Cnt, so any value above 65535 in XML fails to load into the field.
/// </summary>
public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// As a full match the pattern takes up to 57 names, each followed by a comma, then at most one
/// last name, all from the fixed set listed; for example "maxCrit,avgWarn", or an empty string. The
/// field is stored as plain text, and LoadFromXml does not test it against this pattern.
/// </summary>
public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesRateTrBaseMeta = new AciPropertyMeta("DropBytesRateTrBase", "dropBytesRateTrBase", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesRateTtlMeta = new AciPropertyMeta("DropBytesRateTtl", "dropBytesRateTtl", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// Repeats the pattern text of DropBytesRateThrMeta in full rather than sharing it, so a change to
/// the name set has to be made in both places.
/// </summary>
public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// Int64 is the only signed integer type among these metas, so this value can be negative, while
/// DropBytesTrBase next to it is UInt64.
/// </summary>
public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta DropBytesTrBaseMeta = new AciPropertyMeta("DropBytesTrBase", "dropBytesTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// UInt32, read with XmlConvert.ToUInt32, so a negative or oversized lastCollOffset attribute fails
/// conversion.
/// </summary>
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a "T", hour 00 to 23, minutes
/// and seconds, an optional three-digit fraction and an optional offset that only allows a plus
/// sign. ModTs is the only meta with a non-empty string list, "defaultValue" and "never".
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295"  } );
/// <summary>
/// Same timestamp pattern as ModTs, but with an empty string list.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  } );
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  } );
/// <summary>
/// The only ReadWrite meta; the pattern takes up to three of created, modified and deleted joined
/// by commas, such as "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  } );

        /// <summary>
        /// Marks the object OutputOnly and lists all 29 property metas declared above in
        /// alphabetical order; childAction is written to XML but has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStorm1w", "eqptIngrStorm1w", "CDeqptIngrStorm1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] { },new string[] { "admin" , }, new AciPropertyMeta[] {CntMeta, DnMeta, DropBytesAvgMeta, DropBytesBaseMeta, DropBytesCumMeta, DropBytesLastMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateLastMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesRateTrBaseMeta, DropBytesRateTtlMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, DropBytesTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, until
        /// LoadFromXml runs.
        /// </summary>
        public EqptIngrStorm1w() {}

        /// <summary>
        /// Links in both directions, parent first and then registration in the parent's collection.
        /// A null pMo reaches pMo.AddManagedObject and throws NullReferenceException unless
        /// SetParentManagedObject throws first.
        /// </summary>
        public EqptIngrStorm1w(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Round-trips through XML like the other attributes but has no property meta, and is
        /// exposed only through the protected internal ChildAction.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Each field below matches one XML attribute of the same name, and its CLR type matches
        /// the type given in its meta above.
        /// </summary>
        private System.UInt16 cnt;
        private System.UInt64 dropBytesAvg;
        private System.UInt64 dropBytesBase;
        private System.UInt64 dropBytesCum;
        private System.UInt64 dropBytesLast;
        private System.UInt64 dropBytesMax;
        private System.UInt64 dropBytesMin;
        private System.UInt64 dropBytesPer;
        private System.Double dropBytesRate;
        private System.Double dropBytesRateAvg;
        private System.Double dropBytesRateLast;
        private System.Double dropBytesRateMax;
        private System.Double dropBytesRateMin;
        private System.UInt16 dropBytesRateSpct;
        private string dropBytesRateThr;
        private System.Double dropBytesRateTr;
        private System.Double dropBytesRateTrBase;
        private System.Double dropBytesRateTtl;
        private System.UInt16 dropBytesSpct;
        private string dropBytesThr;
        private System.Int64 dropBytesTr;
        private System.UInt64 dropBytesTrBase;
        private System.UInt32 lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// MarkDirty copies this whole value into the inherited dirtyMask0 in one step.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F; //Compressed Mask

        private static Dictionary<string, int> propertyIndex;

        #region Property and Method

        /// <summary>
        /// Assigns rather than OR-ing, so whatever dirtyMask0 held before is replaced by FLD_MASK0.
        /// WriteXml with the Dirty option checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only non-public getter; the rest below are public and read-only.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// None of these properties has a setter, so outside code can change the values only by
        /// loading XML again.
        /// </summary>
        public System.UInt16 Cnt { get { return cnt; } }

        public System.UInt64 DropBytesAvg { get { return dropBytesAvg; } }

        public System.UInt64 DropBytesBase { get { return dropBytesBase; } }

        public System.UInt64 DropBytesCum { get { return dropBytesCum; } }

        public System.UInt64 DropBytesLast { get { return dropBytesLast; } }

        public System.UInt64 DropBytesMax { get { return dropBytesMax; } }

        public System.UInt64 DropBytesMin { get { return dropBytesMin; } }

        public System.UInt64 DropBytesPer { get { return dropBytesPer; } }

        public System.Double DropBytesRate { get { return dropBytesRate; } }

        public System.Double DropBytesRateAvg { get { return dropBytesRateAvg; } }

        public System.Double DropBytesRateLast { get { return dropBytesRateLast; } }

        public System.Double DropBytesRateMax { get { return dropBytesRateMax; } }

        public System.Double DropBytesRateMin { get { return dropBytesRateMin; } }

        public System.UInt16 DropBytesRateSpct { get { return dropBytesRateSpct; } }

        public string DropBytesRateThr { get { return dropBytesRateThr; } }

        public System.Double DropBytesRateTr { get { return dropBytesRateTr; } }

        public System.Double DropBytesRateTrBase { get { return dropBytesRateTrBase; } }

        public System.Double DropBytesRateTtl { get { return dropBytesRateTtl; } }

        public System.UInt16 DropBytesSpct { get { return dropBytesSpct; } }

        public string DropBytesThr { get { return dropBytesThr; } }

        public System.Int64 DropBytesTr { get { return dropBytesTr; } }

        public System.UInt64 DropBytesTrBase { get { return dropBytesTrBase; } }

        public System.UInt32 LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Unlike
        /// the constructor that takes a parent, this adds to the child list without setting the
        /// child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name "eqptIngrStorm1w", the same XML name given to Meta, so the
        /// output reads back through an element of that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrStorm1w", option);
        }

        /// <summary>
        /// Writes one element holding the attributes and then the children. Each attribute sits
        /// behind an option == All test, so any other option writes the element with no attributes
        /// and only its children. A new attribute needs a guarded line here and a case in
        /// LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, not even its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", this.dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesAvg", XmlConvert.ToString(this.dropBytesAvg));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesBase", XmlConvert.ToString(this.dropBytesBase));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesCum", XmlConvert.ToString(this.dropBytesCum));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesLast", XmlConvert.ToString(this.dropBytesLast));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesMax", XmlConvert.ToString(this.dropBytesMax));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesMin", XmlConvert.ToString(this.dropBytesMin));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesPer", XmlConvert.ToString(this.dropBytesPer));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRate", XmlConvert.ToString(this.dropBytesRate));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateAvg", XmlConvert.ToString(this.dropBytesRateAvg));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateLast", XmlConvert.ToString(this.dropBytesRateLast));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateMax", XmlConvert.ToString(this.dropBytesRateMax));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateMin", XmlConvert.ToString(this.dropBytesRateMin));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateSpct", XmlConvert.ToString(this.dropBytesRateSpct));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateThr", this.dropBytesRateThr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateTr", XmlConvert.ToString(this.dropBytesRateTr));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateTrBase", XmlConvert.ToString(this.dropBytesRateTrBase));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesRateTtl", XmlConvert.ToString(this.dropBytesRateTtl));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesSpct", XmlConvert.ToString(this.dropBytesSpct));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesThr", this.dropBytesThr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesTr", XmlConvert.ToString(this.dropBytesTr));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropBytesTrBase", XmlConvert.ToString(this.dropBytesTrBase));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty and dn is not, the greedy match runs to the last "/" outside square
            // brackets. Group d counts open brackets, and (?(d)(?!)) rejects a slash while one is
            // still open. For example, "a/b[c/d]" gives "b[c/d]". A dn with no slash outside
            // brackets has no match and is written whole. The derived value is written but not
            // stored in rn.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", this.status);

            // Comes before WriteEndElement so that the child elements land inside this element
            // rather than after it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes first, then,
        /// unless the element is self-closing, reads the child elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // True when the element is self-closing, which ends the load after the attributes. It
            // has to be read here, because IsEmptyElement is false once the reader has moved onto
            // an attribute.
            bool hasChild = r.IsEmptyElement;
            // The same handle is passed to each child's LoadFromXml below.
            this.SetHandle(Acihandle);
            // Each attribute is matched by its exact, case-sensitive name, so "Cnt" falls to the
            // default branch rather than setting cnt.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a case, such as FormatException for non-numeric text or
                // OverflowException for a value like cnt="70000", is caught below. The field keeps
                // its earlier value, and the loop goes on to the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropBytesAvg":
                            this.dropBytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesBase":
                            this.dropBytesBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesCum":
                            this.dropBytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesLast":
                            this.dropBytesLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesMax":
                            this.dropBytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesMin":
                            this.dropBytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesPer":
                            this.dropBytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesRate":
                            this.dropBytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateAvg":
                            this.dropBytesRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateLast":
                            this.dropBytesRateLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateMax":
                            this.dropBytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateMin":
                            this.dropBytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateSpct":
                            this.dropBytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropBytesRateThr":
                            this.dropBytesRateThr = r.Value;
                            break;
                        case "dropBytesRateTr":
                            this.dropBytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateTrBase":
                            this.dropBytesRateTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateTtl":
                            this.dropBytesRateTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesSpct":
                            this.dropBytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropBytesThr":
                            this.dropBytesThr = r.Value;
                            break;
                        case "dropBytesTr":
                            // ToInt64 accepts a leading minus sign, so a value like "-5" loads
                            // here, while the same text throws in the unsigned cases.
                            this.dropBytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropBytesTrBase":
                            this.dropBytesTrBase = XmlConvert.ToUInt64(r.Value);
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
                        // A non-empty rn attribute is kept as given, and only an empty one is
                        // derived from dn with the same pattern WriteXml uses.
                        case "rn":
                            // For example, "a/b/c" gives "c". This only works if dn came
                            // earlier among the attributes. If rn is read first, dn is still
                            // empty and rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty under the key
                            // returned by Utils.FirstCharUpper, so they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores the raw text through the indexer instead of Add, so a failed
                    // conversion or a failed Add still keeps the value and does not stop the
                    // remaining attributes from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no child nodes, and the reader is left on its last
            // attribute for the caller to move on from.
            if (hasChild == true)
                return;

            // Loop and create objects
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's class comes from its element name, and the child is added to the
                // list before it loads, so it stays in the list even if its own load throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever dn holds; string.Format with no arguments gives
        /// the format string back unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion

    }
}
