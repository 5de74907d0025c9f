/*
 * Holds one statistics record of allocated and used memory over a reporting window that runs from
 * repIntvStart to repIntvEnd, and moves that record to and from XML. For each of the two groups it
 * keeps average, last, maximum and minimum readings plus the Spct, Thr, Tr, TrBase and Ttl values.
 * The static AciPropertyMeta fields describe each property's type, access and allowed pattern or
 * range, and are gathered into the class-level Meta, where only Status is ReadWrite. LoadFromXml
 * fills the private fields from element attributes, puts unknown or unparsable attributes into
 * xtraProperty, and then builds child objects through ClassFactory. WriteXml writes the same
 * attribute names followed by the children, and because the properties here are getters only,
 * their values arrive through LoadFromXml.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    
    #pragma warning disable 1591
    /// <summary>
    /// 15 minutes history of Memory utilization
    /// </summary>
    public class ProcProcMem15min : ManagedObject {
        /// <summary>Average system memory utilized. The range is 0-4294967295.</summary>
        private ulong allocedAvg;
        
        /// <summary>Last reading of system memory utilized. The range is 0-4294967295.</summary>
        private ulong allocedLast;
        
        /// <summary>Maximum system memory utilized. The range is 0-4294967295.</summary>
        private ulong allocedMax;
        
        /// <summary>Minimum system memory utilized. The range is 0-4294967295.</summary>
        private ulong allocedMin;
        
        /// <summary>
        /// Loaded with XmlConvert.ToUInt16, so an attribute above 65535 or below zero fails to
        /// parse and ends up in xtraProperty rather than here.
        /// </summary>
        private ushort allocedSpct;
        
        /// <summary>Indicates the characteristic of the measurement value.</summary>
        private string allocedThr;
        
        /// <summary>
        /// Signed, unlike the average, last, maximum and minimum readings, so LoadFromXml accepts
        /// negative values such as "-12" for it.
        /// </summary>
        private long allocedTr;
        
        /// <summary>
        /// Unsigned and parsed with ToUInt64, so a negative attribute value fails and goes to
        /// xtraProperty.
        /// </summary>
        private ulong allocedTrBase;
        
        /// <summary>
        /// Signed 64-bit, read with ToInt64 and written with XmlConvert.ToString.
        /// </summary>
        private long allocedTtl;
        
        /// <summary>
        /// Has no AciPropertyMeta entry in Meta, yet WriteXml and LoadFromXml still handle it as a
        /// raw string, and it is exposed only through the protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        
        /// <summary>The number of times memory computation is observed based on the time window specified.</summary>
        private ushort cnt;
        
        /// <summary>Specifies the last collection offset.</summary>
        private uint lastCollOffset;
        
        /// <summary>The time at which the statistics are generated.</summary>
        private string modTs;
        
        /// <summary>The timestamp marks the ending of the time window.</summary>
        private string repIntvEnd;
        
        /// <summary>The timestamp marks the beginning of the time window.</summary>
        private string repIntvStart;
        
        /// <summary>The average system memory used. The range is 0-4294967295.</summary>
        private ulong usedAvg;
        
        /// <summary>The last reading of system memory used. The range is 0-4294967295.</summary>
        private ulong usedLast;
        
        /// <summary>The maximum  system memory used. The range is 0-4294967295.</summary>
        private ulong usedMax;
        
        /// <summary>The minimum system memory used. The range is 0-4294967295.</summary>
        private ulong usedMin;
        
        /// <summary>
        /// Same ushort handling as allocedSpct: only values from 0 to 65535 load into this field.
        /// </summary>
        private ushort usedSpct;
        
        /// <summary>Indicates the characteristic of the measurement value.</summary>
        private string usedThr;
        
        /// <summary>
        /// Signed like allocedTr, so negative values load here.
        /// </summary>
        private long usedTr;
        
        /// <summary>
        /// Unsigned, and parsed with ToUInt64 like the other unsigned used readings.
        /// </summary>
        private ulong usedTrBase;
        
        /// <summary>
        /// Signed 64-bit, mirroring allocedTtl.
        /// </summary>
        private long usedTtl;
        
        /// <summary>
        /// 15 is binary 1111, which sets the four low bits of dirtyMask0 when MarkDirty runs.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Leaves every field at its default of zero or null and attaches the object to no parent,
        /// so LoadFromXml must run before the getters return anything useful.
        /// </summary>
        public ProcProcMem15min() {
        }
        
        /// <summary>
        /// Links in both directions: the parent is recorded first, then this object is registered
        /// with pMo, so pMo must not be null.
        /// </summary>
        public ProcProcMem15min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns instead of ORing, so dirtyMask0 becomes exactly 15 whatever bits it held before.
        /// </summary>
        public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read-only, with no bounds and no pattern, and "0-4294967295" as its range string; the
        /// other numeric metas below follow this same shape and differ only in name and type.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong AllocedAvg {
            get {
                return this.allocedAvg;
            }
        }

        public static readonly AciPropertyMeta AllocedLastMeta = new AciPropertyMeta("AllocedLast", "allocedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong AllocedLast {
            get {
                return this.allocedLast;
            }
        }

        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong AllocedMax {
            get {
                return this.allocedMax;
            }
        }

        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong AllocedMin {
            get {
                return this.allocedMin;
            }
        }

        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ushort AllocedSpct {
            get {
                return this.allocedSpct;
            }
        }

        /// <summary>
        /// The pattern accepts a comma-separated list of names: up to 57 names each followed by a
        /// comma, then at most one more, so one to 58 names such as "avgMajor,maxCrit" match, and
        /// so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                            "0-4294967295", 
                });
        
        public string AllocedThr {
            get {
                return this.allocedThr;
            }
        }

        /// <summary>
        /// Declared with typeof(long), which matches the signed field and the ToInt64 parse in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public long AllocedTr {
            get {
                return this.allocedTr;
            }
        }

        public static readonly AciPropertyMeta AllocedTrBaseMeta = new AciPropertyMeta("AllocedTrBase", "allocedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong AllocedTrBase {
            get {
                return this.allocedTrBase;
            }
        }

        public static readonly AciPropertyMeta AllocedTtlMeta = new AciPropertyMeta("AllocedTtl", "allocedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public long AllocedTtl {
            get {
                return this.allocedTtl;
            }
        }

        /// <summary>
        /// The getter is protected internal, so outside code reads childAction only through the XML
        /// that WriteXml produces.
        /// </summary>
        protected internal string ChildAction { 
            get { 
                return this.childAction;
            }
        }

        /// <summary>
        /// Cnt is a ushort, so LoadFromXml rejects counts above 65535 and stores them in
        /// xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// Passes 0 and 256 in the two nullable slots that the other metas leave null; RnMeta uses
        /// the same pair, and no Dn getter is declared here because dn is not a field of this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });

        /// <summary>
        /// lastCollOffset is a uint, so attribute values outside 0 to 4294967295 fail ToUInt32 and
        /// are kept in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// The pattern matches a four-digit year, a month from 01 to 12, a two-digit day up to 31
        /// and a 24-hour time with seconds, then optional three-digit fractional seconds and an
        /// optional offset that must begin with '+'. Unlike the interval metas, it also lists
        /// "defaultValue" and "never" in the array those metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", 
                        "never"}, new string[] {
                            "0-4294967295", 
                });
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but an empty array where ModTsMeta lists
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
                            "0-4294967295", 
                });
        
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
                            "0-4294967295", 
                });
        
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Gets the same 0 and 256 values as DnMeta; the value written for rn may be derived from
        /// dn, as shown in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        /// <summary>
        /// The only ReadWrite property meta here; its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example "created,modified", and also an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                            "0-4294967295", 
                });

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong UsedAvg {
            get {
                return this.usedAvg;
            }
        }

        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong UsedLast {
            get {
                return this.usedLast;
            }
        }

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong UsedMax {
            get {
                return this.usedMax;
            }
        }

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong UsedMin {
            get {
                return this.usedMin;
            }
        }

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ushort UsedSpct {
            get {
                return this.usedSpct;
            }
        }

        /// <summary>
        /// Same list pattern as AllocedThrMeta, so the two threshold properties accept the same
        /// names and the same maximum of 58 entries.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                            "0-4294967295", 
                });
        
        public string UsedThr {
            get {
                return this.usedThr;
            }
        }

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public long UsedTr {
            get {
                return this.usedTr;
            }
        }

        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public ulong UsedTrBase {
            get {
                return this.usedTrBase;
            }
        }

        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                            "0-4294967295", 
                });
        
        public long UsedTtl {
            get {
                return this.usedTtl;
            }
        }

        /// <summary>
        /// A public mutable array with the same two names that Meta receives; Meta was built from
        /// its own array literal, so changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ops",  };

        /// <summary>
        /// OutputOnly, with 26 property metas in alphabetical order; childAction has no entry even
        /// though it is serialized.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMem15min", "procProcMem15min", "CDprocProcMem15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "ops",  }, new AciPropertyMeta[] { AllocedAvgMeta, AllocedLastMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, AllocedTrBaseMeta, AllocedTtlMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta }); 

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Appends with no check for duplicates or null, and no parent link is set on mo, unlike
        /// the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses "procProcMem15min" as the element name, which matches the second name given to
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procProcMem15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under WriteXmlOption.Dirty an object that is not dirty writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
			// Every attribute is written only for WriteXmlOption.All, so a dirty object under
			// Dirty gets a bare element plus whatever childWriteXml writes.
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedAvg", XmlConvert.ToString(this.allocedAvg)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedLast", XmlConvert.ToString(this.allocedLast)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedMax", XmlConvert.ToString(this.allocedMax)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedMin", XmlConvert.ToString(this.allocedMin)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedSpct", XmlConvert.ToString(this.allocedSpct)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedThr", this.allocedThr); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedTr", XmlConvert.ToString(this.allocedTr)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedTrBase", XmlConvert.ToString(this.allocedTrBase)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("allocedTtl", XmlConvert.ToString(this.allocedTtl)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
			// When rn is empty and dn is set, the regex removes everything up to the last '/'
			// outside square brackets, tracking bracket depth with a balancing group. For example,
			// "a/b[x/y]/c" gives "c" and "a/b[x/y]" gives "b[x/y]". The derived name is written
			// but not stored in rn.
			if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", System.String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedLast", XmlConvert.ToString(this.usedLast)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedThr", this.usedThr); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedTrBase", XmlConvert.ToString(this.usedTrBase)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("usedTtl", XmlConvert.ToString(this.usedTtl)); }
            // Children are written after all attributes because XmlWriter cannot add attributes to
            // an element once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first and child elements second, and the reader must be positioned on
        /// this object's start element when the method is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is set before any parsing and is also passed to each child, so the whole
            // loaded tree shares it.
            SetHandle(Acihandle);
		    while(r.MoveToNextAttribute()) {
				// The try covers one attribute at a time, so one bad value does not stop the
				// remaining attributes from loading.
				try {
				switch (r.Name) {
					case "allocedAvg":
						// If the conversion fails, for example allocedAvg="-1", which ToUInt64
						// rejects, the field keeps its previous value and the catch stores "-1"
						// under "AllocedAvg".
						this.allocedAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "allocedLast":
						this.allocedLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "allocedMax":
						this.allocedMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "allocedMin":
						this.allocedMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "allocedSpct":
						// Values beyond the ushort range, such as "70000", make ToUInt16 throw,
						// and the raw text goes to xtraProperty.
						this.allocedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "allocedThr":
						this.allocedThr = r.Value;
						break;
					case "allocedTr":
						// ToInt64 accepts a leading minus sign, so "-5" loads as -5.
						this.allocedTr = XmlConvert.ToInt64(r.Value);
						break;
					case "allocedTrBase":
						this.allocedTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "allocedTtl":
						this.allocedTtl = XmlConvert.ToInt64(r.Value);
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					// Assigned as it is read, so dn is available to the rn case below only if the
					// dn attribute appears before rn.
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
						// An empty rn is replaced with the last top-level segment of dn, using the
						// same regex as WriteXml; if dn is still empty at this point, the empty
						// value is kept.
						this.rn = System.String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "usedAvg":
						this.usedAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "usedLast":
						this.usedLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "usedMax":
						this.usedMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "usedMin":
						this.usedMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "usedSpct":
						this.usedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "usedThr":
						this.usedThr = r.Value;
						break;
					case "usedTr":
						this.usedTr = XmlConvert.ToInt64(r.Value);
						break;
					case "usedTrBase":
						this.usedTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "usedTtl":
						this.usedTtl = XmlConvert.ToInt64(r.Value);
						break;
                    default:
						// Unknown attribute names go into xtraProperty with the first letter
						// raised to upper case, so "foo" is stored as "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
				}
				}
				catch {
					// Reached for any exception in the switch, whether from a failed conversion or
					// from the Add in the default case, and it stores the raw text through the
					// indexer, which writes the value even if the name is already present.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}	
            // An empty element has no children or end tag, so the method returns here with the
            // reader still on an attribute.
            if(wasEmpty) { return; }
            // Reads forward through the content, and each child's LoadFromXml is expected to
            // consume its own subtree.
            while (r.Read()) {
                // The first end tag reached here is treated as this element's own, which holds
                // only if every child has consumed its content up to its own end tag.
                if(r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) { continue; }
				// The child type is chosen from the element name, and the child is added to child
				// before it loads, so it is kept even if its own load throws.
				AciBase vChild = ClassFactory.CreateObject(r.Name);
				child.Add(vChild);
				// The reader is handed over positioned on the child's start element, together with
				// the same handle.
				vChild.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The format string has no placeholders, so the method returns the literal "None" whatever
        /// the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
    #pragma warning restore 1591
}
