/*
 * Holds one read-only record of counters and timing readings, and converts it to and from XML.
 * LoadFromXml fills the private fields from the attributes of one element. Any attribute it does
 * not recognize, or cannot convert, goes into xtraProperty. It then builds each nested element as
 * a child through ClassFactory. WriteXml writes the same fields back as attributes and lets
 * childWriteXml write the children inside the element. The static AciPropertyMeta fields describe
 * each attribute, and Meta gathers them with the class name and privileges; the public properties
 * only read the fields, so values change only when XML is loaded.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
      /// <summary>
      /// ClusterStats1d definition
      /// </summary> 
 public class InfraClusterStats1d:ManagedObject
{
     /// <summary>
     /// Creates an object with no parent, so every field keeps its default (0 for numbers, null for
     /// strings) until LoadFromXml runs.
     /// </summary>
     public InfraClusterStats1d()
         : base()
     {
     }

     /// <summary>
     /// Creates the object as a child of pMo. SetParentManagedObject runs before
     /// pMo.AddManagedObject, so this object already points to its parent when the parent records
     /// it. The AddManagedObject call needs a non-null pMo.
     /// </summary>
     public InfraClusterStats1d(ManagedObject pMo)
     {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
     }


     /// <summary>
     /// Assigns FLD_MASK0 to dirtyMask0 in one step, which replaces any earlier bits rather than
     /// adding to them. Whether WriteXml with the Dirty option then writes anything depends on what
     /// IsDirty reports.
     /// </summary>
     public override void MarkDirty() {
          dirtyMask0 = FLD_MASK0;
     }






        /// <summary>
        /// Holds the same two privilege names that are passed to Meta, but in a separate array.
        /// Editing one array leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
        "admin",   "fabric-equipment"
    };





        /// <summary>
        /// No setter exists for any a2uCount field, so LoadFromXml is the only code here that
        /// assigns them. WriteXml writes each one back under the same attribute name. Most are
        /// uint, but Rate is double, Spct is ushort, Tr is a signed int and Thr is a string, and
        /// each is parsed with the matching XmlConvert method.
        /// </summary>
        private uint a2uCountAvg;
        private uint a2uCountBase;
        private uint a2uCountCum;
        private uint a2uCountLast;
        private uint a2uCountMax;
        private uint a2uCountMin;
        private uint a2uCountPer;
        private double a2uCountRate;
        private ushort a2uCountSpct;
        /// <summary>
        /// Stores the raw attribute text; LoadFromXml does not check it against the pattern in
        /// A2uCountThrMeta.
        /// </summary>
        private string a2uCountThr;
        private int a2uCountTr;
        private uint a2uCountTrBase;
        /// <summary>
        /// Loaded and written like the other attributes, but Meta's property list has no entry for
        /// it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text outside 0 to 65535, such as "70000", fails to
        /// convert and ends up in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// modTs and the two interval fields are kept exactly as read. Nothing here parses them
        /// into a time value or checks them against their patterns.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The uTime fields use narrow types. Avg, Last, Max, Min and TrBase are byte (0 to 255),
        /// Tr is sbyte (-128 to 127), Spct is ushort and Ttl is long. For example, "300" for
        /// uTimeMax fails XmlConvert.ToByte and is kept in xtraProperty.
        /// </summary>
        private byte uTimeAvg;
        private byte uTimeLast;
        private byte uTimeMax;
        private byte uTimeMin;
        private ushort uTimeSpct;
        private string uTimeThr;
        private sbyte uTimeTr;
        private byte uTimeTrBase;
        private long uTimeTtl;

          /// <summary>
          /// A2 Count avg property.
          ///</summary>
        public uint A2uCountAvg {
            // Returns the value last loaded, or 0 if no a2uCountAvg attribute has been read. The
            // other getters below follow the same rule, with null as the default for the string
            // fields.
            get {
                return this.a2uCountAvg;
            }
        }

          /// <summary>
          /// A2 Count base property.
          ///</summary>
        public uint A2uCountBase {
            get {
                return this.a2uCountBase;
            }
        }

          /// <summary>
          /// A2 Count cum property.
          ///</summary>
        public uint A2uCountCum {
            get {
                return this.a2uCountCum;
            }
        }

          /// <summary>
          /// A2 Count last property.
          ///</summary>
        public uint A2uCountLast {
            get {
                return this.a2uCountLast;
            }
        }

          /// <summary>
          /// A2 Count max property.
          ///</summary>
        public uint A2uCountMax {
            get {
                return this.a2uCountMax;
            }
        }

          /// <summary>
          /// A2 Count min property.
          ///</summary>
        public uint A2uCountMin {
            get {
                return this.a2uCountMin;
            }
        }

          /// <summary>
          /// A2 Count per property.
          ///</summary>
        public uint A2uCountPer {
            get {
                return this.a2uCountPer;
            }
        }

          /// <summary>
          /// A2 Count rate property.
          ///</summary>
        public double A2uCountRate {
            get {
                return this.a2uCountRate;
            }
        }

          /// <summary>
          /// A2 Count spct property.
          ///</summary>
        public ushort A2uCountSpct {
            get {
                return this.a2uCountSpct;
            }
        }

          /// <summary>
          /// A2 Count thr property.
          ///</summary>
        public string A2uCountThr {
            get {
                return this.a2uCountThr;
            }
        }

          /// <summary>
          /// A2 Count tr property.
          ///</summary>
        public int A2uCountTr {
            get {
                // The only a2uCount value with a signed type, so it can be negative.
                return this.a2uCountTr;
            }
        }

          /// <summary>
          /// A2 Count trBase property.
          ///</summary>
        public uint A2uCountTrBase {
            get {
                return this.a2uCountTrBase;
            }
        }

          /// <summary>
          /// ChildAction Prop
          ///</summary>
        protected internal string ChildAction {
            get {
                // Protected internal, so only this assembly and derived classes can read it, even
                // though WriteXml writes the value out as an attribute.
                return this.childAction;
            }
        }

          /// <summary>
          /// Cnt property.
          ///</summary>
        public ushort Cnt {
            get {
                // Read from the cnt attribute as a ushort, so its maximum is 65535.
                return this.cnt;
            }
        }

          /// <summary>
          /// Last Coll Offset property.
          ///</summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

          /// <summary>
          /// Mod Ts property.
          ///</summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

          /// <summary>
          /// Rep Intv End property.
          ///</summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

          /// <summary>
          /// Rep Intv Start property.
          ///</summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

          /// <summary>
          /// U Time avg property.
          ///</summary>
        public byte UTimeAvg {
            get {
                return this.uTimeAvg;
            }
        }

          /// <summary>
          /// U Time last property.
          ///</summary>
        public byte UTimeLast {
            get {
                return this.uTimeLast;
            }
        }

          /// <summary>
          /// U Time max property.
          ///</summary>
        public byte UTimeMax {
            get {
                return this.uTimeMax;
            }
        }

          /// <summary>
          /// U Time min property.
          ///</summary>
        public byte UTimeMin {
            get {
                return this.uTimeMin;
            }
        }

          /// <summary>
          /// U Time spct property.
          ///</summary>
        public ushort UTimeSpct {
            get {
                return this.uTimeSpct;
            }
        }

          /// <summary>
          /// U Time thr property.
          ///</summary>
        public string UTimeThr {
            get {
                return this.uTimeThr;
            }
        }

          /// <summary>
          /// U Time tr property.
          ///</summary>
        public sbyte UTimeTr {
            get {
                // Signed byte, so it ranges from -128 to 127. This differs from the byte used by
                // the neighbouring uTime fields.
                return this.uTimeTr;
            }
        }

          /// <summary>
          /// U Time trBase property.
          ///</summary>
        public byte UTimeTrBase {
            get {
                return this.uTimeTrBase;
            }
        }

          /// <summary>
          /// U Time ttl property.
          ///</summary>
        public long UTimeTtl {
            get {
                // The widest uTime field; it is read with XmlConvert.ToInt64, so it accepts
                // negative values.
                return this.uTimeTtl;
            }
        }


        /// <summary>
        /// This is the only value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 =       0x000000F;


        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, its CLR type and an
        /// access type. Every entry is ReadOnly except StatusMeta. Numeric entries pass null where
        /// the string entries pass a pattern.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg","a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountBaseMeta = new AciPropertyMeta("A2uCountBase","a2uCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum","a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountLastMeta = new AciPropertyMeta("A2uCountLast","a2uCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax","a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin","a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer","a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate","a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct","a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts threshold names from a fixed set, joined by commas. The first group
        /// may repeat 0 to 57 times and the last name 0 or 1 time, so it allows up to 58 names and
        /// also the empty string. For example, "maxCrit,avgWarn" matches as one name-plus-comma
        /// group followed by one final name.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr","a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr","a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountTrBaseMeta = new AciPropertyMeta("A2uCountTrBase","a2uCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass (uint)0x0 and 256 as the two numeric
        /// arguments; both pass no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0x0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern requires a four-digit year, a month from 01 to 12, a day from 00 to 31, an
        /// hour from 00 to 23, and minutes and seconds. A three-digit fraction is optional, as is
        /// an offset, but the offset is matched only with a plus sign. Only ModTsMeta passes the
        /// extra strings defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0x0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg","uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeLastMeta = new AciPropertyMeta("UTimeLast","uTimeLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax","uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin","uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct","uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr","uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr","uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeTrBaseMeta = new AciPropertyMeta("UTimeTrBase","uTimeTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeTtlMeta = new AciPropertyMeta("UTimeTtl","uTimeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the element name infraClusterStats1d and the string
        /// CDinfraClusterStats1d to OutputOnly access and the privileges. It also lists the 29
        /// property entries, sorted by property name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStats1d","infraClusterStats1d", "CDinfraClusterStats1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-equipment"}, new AciPropertyMeta[] {
            A2uCountAvgMeta,
            A2uCountBaseMeta,
            A2uCountCumMeta,
            A2uCountLastMeta,
            A2uCountMaxMeta,
            A2uCountMinMeta,
            A2uCountPerMeta,
            A2uCountRateMeta,
            A2uCountSpctMeta,
            A2uCountThrMeta,
            A2uCountTrMeta,
            A2uCountTrBaseMeta,
            CntMeta,
            DnMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            UTimeAvgMeta,
            UTimeLastMeta,
            UTimeMaxMeta,
            UTimeMinMeta,
            UTimeSpctMeta,
            UTimeThrMeta,
            UTimeTrMeta,
            UTimeTrBaseMeta,
            UTimeTtlMeta
        });

         /// <summary>
         /// Appends mo to the inherited child list. Unlike the constructor that takes a parent, it
         /// does not call SetParentManagedObject, and it does not check whether mo is already in
         /// the list.
         /// </summary>
         public void AddChild(ManagedObject mo) {
            child.Add(mo);
         }






        /// <summary>
        /// Passes infraClusterStats1d, the same element name that Meta carries, to the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraClusterStats1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing at all: no empty element,
            // and none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                      return;
                 }
            // Each attribute below is written only for WriteXmlOption.All. For any other option
            // that gets past the check above, the element has no attributes and contains only what
            // childWriteXml writes.
            w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString((uint) a2uCountAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountBase", XmlConvert.ToString((uint) a2uCountBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountCum", XmlConvert.ToString((uint) a2uCountCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountLast", XmlConvert.ToString((uint) a2uCountLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountMax", XmlConvert.ToString((uint) a2uCountMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountMin", XmlConvert.ToString((uint) a2uCountMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountPer", XmlConvert.ToString((uint) a2uCountPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountRate", XmlConvert.ToString((double) a2uCountRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString((ushort) a2uCountSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountThr", a2uCountThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountTr", XmlConvert.ToString((int) a2uCountTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountTrBase", XmlConvert.ToString((uint) a2uCountTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort) cnt));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeAvg", XmlConvert.ToString((byte) uTimeAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeLast", XmlConvert.ToString((byte) uTimeLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeMax", XmlConvert.ToString((byte) uTimeMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeMin", XmlConvert.ToString((byte) uTimeMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeSpct", XmlConvert.ToString((ushort) uTimeSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeThr", uTimeThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeTr", XmlConvert.ToString((sbyte) uTimeTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeTrBase", XmlConvert.ToString((byte) uTimeTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeTtl", XmlConvert.ToString((long) uTimeTtl));
                // Gets the same option and runs before WriteEndElement, so any child elements end
                // up nested inside this element.
                childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
             // IsEmptyElement must be read before moving to the attributes, because once the
             // reader sits on an attribute it reports false. A later check would then always fall
             // through into the child loop below.
             bool isEmpty = r.IsEmptyElement;
             // The handle is set before any parsing, and the same handle is passed to every child
             // at the end.
             SetHandle(Acihandle);
             // Attributes not present in the XML leave their fields as they were, so loading into
             // an already used object overwrites only the values that appear.
             while (r.MoveToNextAttribute())
            {
                // The try is inside the loop, so one attribute that fails to convert does not stop
                // the attributes after it.
                try
                {
                    switch (r.Name)
                    {
                     case "a2uCountAvg":
                          // XmlConvert.ToUInt32 throws for text like "-1", "abc" or "4294967296".
                          // The catch then stores the text in xtraProperty and leaves a2uCountAvg
                          // at its old value.
                          a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                          break;
                     case "a2uCountBase":
                          a2uCountBase = XmlConvert.ToUInt32(r.Value);
                          break;
                     case "a2uCountCum":
                          a2uCountCum = XmlConvert.ToUInt32(r.Value);
                          break;
                     case "a2uCountLast":
                          a2uCountLast = XmlConvert.ToUInt32(r.Value);
                          break;
                     case "a2uCountMax":
                          a2uCountMax = XmlConvert.ToUInt32(r.Value);
                          break;
                     case "a2uCountMin":
                          a2uCountMin = XmlConvert.ToUInt32(r.Value);
                          break;
                     case "a2uCountPer":
                          a2uCountPer = XmlConvert.ToUInt32(r.Value);
                          break;
                     case "a2uCountRate":
                          a2uCountRate = XmlConvert.ToDouble(r.Value);
                          break;
                     case "a2uCountSpct":
                          a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                          break;
                     case "a2uCountThr":
                          a2uCountThr = r.Value;
                          break;
                     case "a2uCountTr":
                          a2uCountTr = XmlConvert.ToInt32(r.Value);
                          break;
                     case "a2uCountTrBase":
                          a2uCountTrBase = XmlConvert.ToUInt32(r.Value);
                          break;
                     case "childAction":
                         childAction = r.Value;
                          break;
                     case "cnt":
                          cnt = XmlConvert.ToUInt16(r.Value);
                          break;
                     case "dn":
                         // Assigning dn here is what lets the rn case below fall back on it,
                         // provided dn comes first in the attribute list.
                         dn = r.Value;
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
                         // An empty rn is taken from the end of dn. The pattern removes
                         // everything up to the last slash, so "a/b/c" gives "c". This only works
                         // if dn was read earlier in the same attribute list; if rn comes first,
                         // dn may still be empty and rn stays empty.
                         rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                          break;
                     case "status":
                          status = r.Value;
                          break;
                     case "uTimeAvg":
                          // XmlConvert.ToByte rejects "256" and "-1"; the catch keeps such text in
                          // xtraProperty.
                          uTimeAvg = XmlConvert.ToByte(r.Value);
                          break;
                     case "uTimeLast":
                          uTimeLast = XmlConvert.ToByte(r.Value);
                          break;
                     case "uTimeMax":
                          uTimeMax = XmlConvert.ToByte(r.Value);
                          break;
                     case "uTimeMin":
                          uTimeMin = XmlConvert.ToByte(r.Value);
                          break;
                     case "uTimeSpct":
                          uTimeSpct = XmlConvert.ToUInt16(r.Value);
                          break;
                     case "uTimeThr":
                          uTimeThr = r.Value;
                          break;
                     case "uTimeTr":
                          // XmlConvert.ToSByte accepts "-5" but rejects "200", which is outside
                          // -128 to 127.
                          uTimeTr = XmlConvert.ToSByte(r.Value);
                          break;
                     case "uTimeTrBase":
                          uTimeTrBase = XmlConvert.ToByte(r.Value);
                          break;
                     case "uTimeTtl":
                          // The only 64-bit field, so it can hold values well beyond the uint
                          // range used by the count fields.
                          uTimeTtl = XmlConvert.ToInt64(r.Value);
                          break;
               
                        default:
                              // Unknown attributes are kept as text under the name returned by
                              // Utils.FirstCharUpper. If Add throws, the catch below stores the
                              // value through the indexer instead.
                              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;
                    }
                }
                catch
                {
                    // Runs for any exception in the switch, whether from a failed conversion or
                    // from Add. It assigns the raw text through the indexer, using the same key
                    // form as the default case.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content. Reading on from here would consume nodes that
            // belong to the elements after this one.
            if(isEmpty) return;
            while (r.Read())
            {
                 // The first EndElement met here is taken as this element's closing tag. This
                 // holds only if each child's LoadFromXml stops at its own end tag, as this method
                 // does.
                 if (r.NodeType == XmlNodeType.EndElement) { break; }
                 // Text, whitespace and comment nodes between children are skipped.
                 if(r.NodeType != XmlNodeType.Element) { continue; }
                 // The element name selects the class to create. The child is added to the list
                 // before it loads, so it stays in the list even if its own LoadFromXml throws.
                 AciBase child = ClassFactory.CreateObject(r.Name);
                 this.child.Add(child);
                 child.LoadFromXml(r, Acihandle);
            }
        }


    #region ActionTable
    /// <summary>
    /// Always returns "None": string.Format with no arguments returns the format string unchanged.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    #endregion
}
}
