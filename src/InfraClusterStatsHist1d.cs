/*
 * Holds one object's numeric counters, timing values, threshold texts and interval timestamps; its
 * own fields get values only through LoadFromXml and leave only through WriteXml. LoadFromXml
 * copies the element's attributes into typed private fields. Any attribute that is unknown or
 * fails to parse goes into xtraProperty instead. It then builds a child object through
 * ClassFactory for each nested element. WriteXml emits the same attributes under the same names
 * when asked for everything, and otherwise only the bare element and its children. The static
 * AciPropertyMeta fields and the combined Meta describe each attribute, and MakeRn builds the
 * naming segment from index, which Meta's naming format also uses.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject and reads or writes the inherited members dn, rn, status, child,
    /// xtraProperty and dirtyMask0, which are not declared here. Every public property has only a
    /// getter, so callers cannot set values directly; the object is filled by LoadFromXml.
    /// </summary>
    public class InfraClusterStatsHist1d : ManagedObject {
        /// <summary>
        /// Parsed from the a2uCountAvg attribute; the five uint a2uCount fields all go through
        /// XmlConvert.ToUInt32, so negative or too-large text is not stored here but lands in
        /// xtraProperty.
        /// </summary>
        private uint a2uCountAvg;
        private uint a2uCountCum;
        private uint a2uCountMax;
        private uint a2uCountMin;
        private uint a2uCountPer;
        /// <summary>
        /// The only floating-point field; XmlConvert writes and reads it in XML Schema form,
        /// including special values such as INF and NaN.
        /// </summary>
        private double a2uCountRate;
        /// <summary>
        /// Held as ushort, so the attribute must lie in 0 to 65535 or it is diverted to
        /// xtraProperty.
        /// </summary>
        private ushort a2uCountSpct;
        /// <summary>
        /// Kept as raw text; the matching meta carries a pattern, but LoadFromXml assigns the
        /// attribute without checking it.
        /// </summary>
        private string a2uCountThr;
        /// <summary>
        /// Signed, unlike the other a2uCount numbers, so attribute text with a leading minus sign
        /// parses.
        /// </summary>
        private int a2uCountTr;
        /// <summary>
        /// Has no entry in Meta's property list, yet it is still read from and written to XML;
        /// outside the assembly, only derived classes can see it, through ChildAction.
        /// </summary>
        private string childAction;
        /// <summary>
        /// If the cnt text exceeds 65535, the parse throws inside LoadFromXml and this field keeps
        /// its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn and Meta's naming format both embed it, so two siblings with the
        /// same index produce the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Stored as parsed; this class applies no unit conversion to it.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp text stored unparsed, so the pattern and special values declared in ModTsMeta
        /// are not enforced on load.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Raw string from XML, like repIntvStart; nothing here checks the order of the two.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The three uTime statistics are single bytes, so attribute text above 255 or below 0
        /// overflows XmlConvert.ToByte and ends up in xtraProperty instead.
        /// </summary>
        private byte uTimeAvg;
        private byte uTimeMax;
        private byte uTimeMin;
        /// <summary>
        /// ushort like a2uCountSpct, with the same 0 to 65535 limit.
        /// </summary>
        private ushort uTimeSpct;
        /// <summary>
        /// Raw text, loaded and written the same way as a2uCountThr.
        /// </summary>
        private string uTimeThr;
        /// <summary>
        /// Signed byte accepting -128 to 127; text such as 200 overflows and is kept only in
        /// xtraProperty.
        /// </summary>
        private sbyte uTimeTr;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0 whole; in binary it is 1111, so it sets
        /// the four low bits at once.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)15);
        /// <summary>
        /// Holds the same two privilege names that Meta receives, but Meta is built from its own
        /// array literal, so changing this public array does not change Meta.
        /// </summary>
        public static System.String[] AccessPrivilege = new System.String[] {
            "admin",
            "fabric-equipment"
        };
        /// <summary>
        /// Arguments in order: property name, XML attribute name, CLR type, version marker, access
        /// kind, two null arguments, a null pattern, an empty string array and a one-element string
        /// array. The metas below share this shape; later comments note only where one differs.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", 
                                                                                     "a2uCountAvg", 
                                                                                     typeof (System.UInt32), 
                                                                                     _VersionMeta.Version102j, 
                                                                                     AciPropertyMeta.AccessType.ReadOnly, 
                                                                                     null, 
                                                                                     null, 
                                                                                     null, 
                                                                                     new string[] {
                                                                                     }, 
                                                                                     new string[] {
                                                                                     "0-4294967295"
                                                                                     });
        /// <summary>
        /// Identical to A2uCountAvgMeta apart from the two names, as are the Max, Min and Per metas
        /// that follow.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", 
                                                                                     "a2uCountCum", 
                                                                                     typeof (System.UInt32), 
                                                                                     _VersionMeta.Version102j, 
                                                                                     AciPropertyMeta.AccessType.ReadOnly, 
                                                                                     null, 
                                                                                     null, 
                                                                                     null, 
                                                                                     new string[] {
                                                                                     }, 
                                                                                     new string[] {
                                                                                     "0-4294967295"
                                                                                     });
        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", 
                                                                                     "a2uCountMax", 
                                                                                     typeof (System.UInt32), 
                                                                                     _VersionMeta.Version102j, 
                                                                                     AciPropertyMeta.AccessType.ReadOnly, 
                                                                                     null, 
                                                                                     null, 
                                                                                     null, 
                                                                                     new string[] {
                                                                                     }, 
                                                                                     new string[] {
                                                                                     "0-4294967295"
                                                                                     });
        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", 
                                                                                     "a2uCountMin", 
                                                                                     typeof (System.UInt32), 
                                                                                     _VersionMeta.Version102j, 
                                                                                     AciPropertyMeta.AccessType.ReadOnly, 
                                                                                     null, 
                                                                                     null, 
                                                                                     null, 
                                                                                     new string[] {
                                                                                     }, 
                                                                                     new string[] {
                                                                                     "0-4294967295"
                                                                                     });
        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", 
                                                                                     "a2uCountPer", 
                                                                                     typeof (System.UInt32), 
                                                                                     _VersionMeta.Version102j, 
                                                                                     AciPropertyMeta.AccessType.ReadOnly, 
                                                                                     null, 
                                                                                     null, 
                                                                                     null, 
                                                                                     new string[] {
                                                                                     }, 
                                                                                     new string[] {
                                                                                     "0-4294967295"
                                                                                     });
        /// <summary>
        /// Declares typeof(double), matching its field, while every other a2uCount meta declares an
        /// integer type.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", 
                                                                                      "a2uCountRate", 
                                                                                      typeof (double), 
                                                                                      _VersionMeta.Version102j, 
                                                                                      AciPropertyMeta.AccessType.ReadOnly, 
                                                                                      null, 
                                                                                      null, 
                                                                                      null, 
                                                                                      new string[] {
                                                                                      }, 
                                                                                      new string[] {
                                                                                      "0-4294967295"
                                                                                      }
            );
        /// <summary>
        /// Declares UInt16 to match the ushort field a2uCountSpct.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", 
                                                                                      "a2uCountSpct", 
                                                                                      typeof (System.UInt16), 
                                                                                      _VersionMeta.Version102j, 
                                                                                      AciPropertyMeta.AccessType.ReadOnly, 
                                                                                      null, 
                                                                                      null, 
                                                                                      null, 
                                                                                      new string[] {
                                                                                      }, 
                                                                                      new string[] {
                                                                                      "0-4294967295"
                                                                                      });
        /// <summary>
        /// Unlike the numeric metas, this one supplies a pattern: zero to 57 names from a fixed
        /// set, each followed by a comma, then at most one more name from the same set. So
        /// 'maxLow,avgCrit' fits, and so does empty text.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", 
                                                                                     "a2uCountThr", 
                                                                                     typeof (System.String), 
                                                                                     _VersionMeta.Version102j, 
                                                                                     AciPropertyMeta.AccessType.ReadOnly, 
                                                                                     null, 
                                                                                     null, 
                                                                                     @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
                                                                                     new string[] {
                                                                                     }, 
                                                                                     new string[] {
                                                                                     "0-4294967295"
                                                                                     });
        /// <summary>
        /// Declares Int32, the signed type of a2uCountTr.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", 
                                                                                     "a2uCountTr", 
                                                                                     typeof (System.Int32), 
                                                                                     _VersionMeta.Version102j, 
                                                                                     AciPropertyMeta.AccessType.ReadOnly, 
                                                                                     null, 
                                                                                     null, 
                                                                                     null, 
                                                                                     new string[] {
                                                                                     }, 
                                                                                     new string[] {
                                                                                     "0-4294967295"
                                                                                     });
        /// <summary>
        /// Declares UInt16 and carries the same one-element string array as every other meta in
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", 
                                                                             "cnt", 
                                                                             typeof (System.UInt16), 
                                                                             _VersionMeta.Version102j, 
                                                                             AciPropertyMeta.AccessType.ReadOnly, 
                                                                             null, 
                                                                             null, 
                                                                             null, 
                                                                             new string[] {
                                                                             }, 
                                                                             new string[] {
                                                                             "0-4294967295"
                                                                             });
        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 in the two slots the others leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                                                                             "dn", 
                                                                             typeof (System.String), 
                                                                             _VersionMeta.Version102j, 
                                                                             AciPropertyMeta.AccessType.ReadOnly, 
                                                                             0, 
                                                                             256, 
                                                                             null, 
                                                                             new string[] {
                                                                             }, 
                                                                             new string[] {
                                                                             "0-4294967295"
                                                                             });
        /// <summary>
        /// The only meta with AccessType.Naming; its value fills the {index} part of Meta's naming
        /// format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", 
                                                                               "index", 
                                                                               typeof (System.UInt16), 
                                                                               _VersionMeta.Version102j, 
                                                                               AciPropertyMeta.AccessType.Naming, 
                                                                               null, 
                                                                               null, 
                                                                               null, 
                                                                               new string[] {
                                                                               }, 
                                                                               new string[] {
                                                                               "0-4294967295"
                                                                               });
        /// <summary>
        /// Declares UInt32, like the a2uCount counters.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", 
                                                                                        "lastCollOffset", 
                                                                                        typeof (System.UInt32), 
                                                                                        _VersionMeta.Version102j, 
                                                                                        AciPropertyMeta.AccessType.ReadOnly, 
                                                                                        null, 
                                                                                        null, 
                                                                                        null, 
                                                                                        new string[] {
                                                                                        }, 
                                                                                        new string[] {
                                                                                        "0-4294967295"
                                                                                        });
        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a day up to 31, a
        /// 24-hour time with seconds, an optional three-digit fraction and an optional offset
        /// written with a plus sign. The extra array lists defaultValue and never, which the
        /// pattern alone does not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
                                                                               "modTs", 
                                                                               typeof (System.String), 
                                                                               _VersionMeta.Version102j, 
                                                                               AciPropertyMeta.AccessType.ReadOnly, 
                                                                               null, 
                                                                               null, 
                                                                               @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                                                                               new string[] {
                                                                                 "defaultValue", 
                                                                                 "never"
                                                                               }, 
                                                                               new string[] {
                                                                                 "0-4294967295"
                                                                               });
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but without the extra defaultValue and never
        /// entries.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", 
                                                                                    "repIntvEnd", 
                                                                                    typeof (System.String), 
                                                                                    _VersionMeta.Version102j, 
                                                                                    AciPropertyMeta.AccessType.ReadOnly, 
                                                                                    null, 
                                                                                    null, 
                                                                                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                                                                                    new string[] {
                                                                                    }, 
                                                                                    new string[] {
                                                                                    "0-4294967295"
                                                                                    }
            );
        /// <summary>
        /// Uses the same pattern as RepIntvEndMeta and has the same shape.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", 
                                                                                      "repIntvStart", 
                                                                                      typeof (System.String), 
                                                                                      _VersionMeta.Version102j, 
                                                                                      AciPropertyMeta.AccessType.ReadOnly, 
                                                                                      null, 
                                                                                      null, 
                                                                                      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                                                                                      new string[] {
                                                                                      }, 
                                                                                      new string[] {
                                                                                      "0-4294967295"
                                                                                      }
            );
        /// <summary>
        /// Shares Dn's 0 and 256 arguments; the rn value itself comes from MakeRn or is derived
        /// from dn during load and write.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
                                                                            "rn", 
                                                                            typeof (System.String), 
                                                                            _VersionMeta.Version102j, 
                                                                            AciPropertyMeta.AccessType.ReadOnly, 
                                                                            0, 
                                                                            256, 
                                                                            null, 
                                                                            new string[] {
                                                                            }, 
                                                                            new string[] {
                                                                            "0-4294967295"
                                                                            }
            );
        /// <summary>
        /// The only ReadWrite meta here; its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                                                                                "status", 
                                                                                typeof (System.String), 
                                                                                _VersionMeta.Version102j, 
                                                                                AciPropertyMeta.AccessType.ReadWrite, 
                                                                                null, 
                                                                                null, 
                                                                                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                                                                                new string[] {
                                                                                }, 
                                                                                new string[] {
                                                                                "0-4294967295"
                                                                                });
        /// <summary>
        /// The three single-value uTime metas declare System.Byte, matching their byte fields.
        /// </summary>
        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", 
                                                                                  "uTimeAvg", 
                                                                                  typeof (System.Byte), 
                                                                                  _VersionMeta.Version102j, 
                                                                                  AciPropertyMeta.AccessType.ReadOnly, 
                                                                                  null, 
                                                                                  null, 
                                                                                  null, 
                                                                                  new string[] {
                                                                                  }, 
                                                                                  new string[] {
                                                                                  "0-4294967295"
                                                                                  });
        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", 
                                                                                  "uTimeMax", 
                                                                                  typeof (System.Byte), 
                                                                                  _VersionMeta.Version102j, 
                                                                                  AciPropertyMeta.AccessType.ReadOnly, 
                                                                                  null, 
                                                                                  null, 
                                                                                  null, 
                                                                                  new string[] {
                                                                                  }, 
                                                                                  new string[] {
                                                                                  "0-4294967295"
                                                                                  });
        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", 
                                                                                  "uTimeMin", 
                                                                                  typeof (System.Byte), 
                                                                                  _VersionMeta.Version102j, 
                                                                                  AciPropertyMeta.AccessType.ReadOnly, 
                                                                                  null, 
                                                                                  null, 
                                                                                  null, 
                                                                                  new string[] {
                                                                                  }, 
                                                                                  new string[] {
                                                                                  "0-4294967295"
                                                                                  });
        /// <summary>
        /// Declares UInt16, like A2uCountSpctMeta.
        /// </summary>
        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", 
                                                                                   "uTimeSpct", 
                                                                                   typeof (System.UInt16), 
                                                                                   _VersionMeta.Version102j, 
                                                                                   AciPropertyMeta.AccessType.ReadOnly, 
                                                                                   null, 
                                                                                   null, 
                                                                                   null, 
                                                                                   new string[] {
                                                                                   }, 
                                                                                   new string[] {
                                                                                   "0-4294967295"
                                                                                   });

        /// <summary>
        /// Carries the same comma-separated name-list pattern as A2uCountThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", 
                                                                                  "uTimeThr", 
                                                                                  typeof (System.String), 
                                                                                  _VersionMeta.Version102j, 
                                                                                  AciPropertyMeta.AccessType.ReadOnly, 
                                                                                  null, 
                                                                                  null, 
                                                                                  @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
                                                                                  new string[] {
                                                                                  }, 
                                                                                  new string[] {
                                                                                  "0-4294967295"
                                                                                  });
        /// <summary>
        /// Declares SByte to match the signed byte field uTimeTr.
        /// </summary>
        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", 
                                                                                 "uTimeTr", 
                                                                                 typeof (System.SByte), 
                                                                                 _VersionMeta.Version102j, 
                                                                                 AciPropertyMeta.AccessType.ReadOnly, 
                                                                                 null, 
                                                                                 null, 
                                                                                 null, 
                                                                                 new string[] {
                                                                                 }, 
                                                                                 new string[] {
                                                                                 "0-4294967295"
                                                                                 });

        /// <summary>
        /// Combines the class name, the XML element name, a naming format with the {index}
        /// placeholder, the version, OutputOnly access, an empty array, the two privilege names and
        /// all 24 property metas in alphabetical order. childAction is the one serialized attribute
        /// with no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStatsHist1d", 
                                                              "infraClusterStatsHist1d", 
                                                              "HDinfraClusterStats1d-{index}", 
                                                              _VersionMeta.Version102j, 
                                                              AciMoMeta.AccessType.OutputOnly,
                                                              new string[] {
                                                              }, 
                                                              new string[] {
                                                              "admin", 
                                                              "fabric-equipment"
                                                              }, 
                                                              new AciPropertyMeta[] {
                                                              A2uCountAvgMeta, 
                                                              A2uCountCumMeta, 
                                                              A2uCountMaxMeta, 
                                                              A2uCountMinMeta, 
                                                              A2uCountPerMeta, 
                                                              A2uCountRateMeta, 
                                                              A2uCountSpctMeta, 
                                                              A2uCountThrMeta, 
                                                              A2uCountTrMeta, 
                                                              CntMeta,
                                                              DnMeta, 
                                  IndexMeta, 
                                  LastCollOffsetMeta, 
                                  ModTsMeta, 
                                  RepIntvEndMeta, 
                                  RepIntvStartMeta, 
                                  RnMeta, 
                                  StatusMeta, 
                                  UTimeAvgMeta, 
                                  UTimeMaxMeta, 
                                  UTimeMinMeta, 
                                  UTimeSpctMeta, 
                                  UTimeThrMeta, 
                                  UTimeTrMeta });

        /// <summary>
        /// Leaves every field at its default, numbers zero and strings null, so a WriteXml before
        /// any load writes zeros for the numbers.
        /// </summary>
        public InfraClusterStatsHist1d() {
        }

        /// <summary>
        /// Links the new object both ways: it first records pMo as its parent, then registers
        /// itself with pMo.
        /// </summary>
        public InfraClusterStatsHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overrides the base dirty marking by setting the inherited dirtyMask0 field.
        /// </summary>
        public override void MarkDirty() {            
            // Assigns rather than ORs, so any other bits held in dirtyMask0 are replaced by
            // FLD_MASK0.
            dirtyMask0 =  FLD_MASK0;
                }

        /// <summary>
        /// Getter only: these properties expose values last set by LoadFromXml, or zero and null
        /// before any load.
        /// </summary>
        public uint A2uCountAvg {
            get {                
                return a2uCountAvg;
            }
        }

        public uint A2uCountCum {
            get {                
                return a2uCountCum;
            }
        }

        public uint A2uCountMax {
            get {                
                return a2uCountMax;
            }
        }

        public uint A2uCountMin {
            get {                
                return a2uCountMin;
            }
        }

        public uint A2uCountPer {
            get {                
                return a2uCountPer;
            }
        }

        /// <summary>
        /// Returns the double exactly as parsed, with no rounding.
        /// </summary>
        public double A2uCountRate {
            get {                
                return a2uCountRate;
            }
        }

        public UInt16 A2uCountSpct {
            get {
                return a2uCountSpct;
            }
        }

        /// <summary>
        /// Returns the raw comma-separated text, not a parsed list.
        /// </summary>
        public string A2uCountThr {
            get {
                return a2uCountThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike the other a2uCount getters.
        /// </summary>
        public int A2uCountTr {
            get {                
                return a2uCountTr;
            }
        }

        /// <summary>
        /// Not public, unlike the other getters.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Zero until a cnt attribute has been loaded.
        /// </summary>
        public UInt16 Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// After a load, this is the value MakeRn embeds.
        /// </summary>
        public UInt16 Index {
            get {
                return index;
            }
        }

        public uint LastCollOffset {
            get {                
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returned as text; callers must parse the timestamp themselves.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Unparsed interval-end text; null until loaded.
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Byte-sized, so it is always between 0 and 255.
        /// </summary>
        public byte UTimeAvg {
            get {                
                return uTimeAvg;
            }
        }

        public byte UTimeMax {
            get {                
                return uTimeMax;
            }
        }

        public byte UTimeMin {
            get {                
                return uTimeMin;
            }
        }

        public UInt16 UTimeSpct {
            get {
                return uTimeSpct;
            }
        }

        /// <summary>
        /// Raw threshold text as loaded.
        /// </summary>
        public string UTimeThr {
            get {
                return uTimeThr;
            }
        }

        /// <summary>
        /// Returns a value between -128 and 127.
        /// </summary>
        public sbyte UTimeTr {
            get {                
                return uTimeTr;
            }
        }

        /// <summary>
        /// Appends straight to the inherited child collection, with no check of its own. Unlike the
        /// pMo constructor, it does not call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name infraClusterStatsHist1d, the same XML name given to Meta,
        /// and forwards the option unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraClusterStatsHist1d", option);
        }

        /// <summary>
        /// Writes this object as one XML element. With All it writes every attribute; with Dirty it
        /// writes the bare element only when IsDirty returns true; with any other value it writes
        /// the bare element. Children follow in every case that writes the element.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Skips the whole subtree, children included, when only dirty output is wanted and
            // this object is clean.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Opens the element with the caller's localName, so a parent can write this object
            // under a different tag from the default overload's.
            w.WriteStartElement(localName);
            // Each attribute is gated on All rather than on dirty bits, so a Dirty write never
            // emits attribute values, only the element wrapper and its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountAvg", System.Xml.XmlConvert.ToString(this.a2uCountAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountCum", System.Xml.XmlConvert.ToString(this.a2uCountCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountMax", System.Xml.XmlConvert.ToString(this.a2uCountMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountMin", System.Xml.XmlConvert.ToString(this.a2uCountMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountPer", System.Xml.XmlConvert.ToString(this.a2uCountPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountRate", System.Xml.XmlConvert.ToString(this.a2uCountRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountSpct", System.Xml.XmlConvert.ToString(this.a2uCountSpct));
            // String fields are written as stored; their contents are not checked against the meta
            // patterns.
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountThr", this.a2uCountThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("a2uCountTr", System.Xml.XmlConvert.ToString(this.a2uCountTr));
            // Written even though Meta lists no property for childAction.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            // dn comes from the base class and is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            // Written as a plain number, the same value MakeRn embeds in the rn written below.
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // Prefers the stored rn. If rn is empty, it derives the value from dn by removing
            // everything up to the last slash outside square brackets. If dn is empty too, it
            // falls back to rn as it stands.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn: 
                                                                       !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            // The inherited status text is written as is; with Dirty output it is omitted along
            // with every other attribute.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("uTimeAvg", System.Xml.XmlConvert.ToString(this.uTimeAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("uTimeMax", System.Xml.XmlConvert.ToString(this.uTimeMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("uTimeMin", System.Xml.XmlConvert.ToString(this.uTimeMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("uTimeSpct", System.Xml.XmlConvert.ToString(this.uTimeSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("uTimeThr", this.uTimeThr);
            // uTimeTr is signed, so the written text may start with a minus sign.
            if (option == WriteXmlOption.All) w.WriteAttributeString("uTimeTr", System.Xml.XmlConvert.ToString(this.uTimeTr));
            // Children are written after all attributes because XmlWriter requires attributes
            // before element content.
            childWriteXml(w, option);
            // Closes the element after the children, so each call writes one complete subtree.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then consumes nested elements as
        /// children until this element's end tag; the reader must be on the element's start tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element. A self-closing element has
            // no end tag to wait for.
            bool isEmptyElement = r.IsEmptyElement;
            // Stores the handle, which may be null, before any child is created; the same handle
            // is passed to every child's LoadFromXml.
            SetHandle(Acihandle);
            // Visits every attribute in document order; names are matched case-sensitively against
            // the switch labels.
            while (r.MoveToNextAttribute()) {
                // Any exception from a conversion, or from the default branch's Add, is caught per
                // attribute, so one bad value does not stop the rest from loading.
                try {
                    switch (r.Name) {
                        case "a2uCountAvg":
                            // ToUInt32 throws on text such as '-1' or '4294967296'; the catch then
                            // keeps the raw text in xtraProperty and this field keeps its earlier
                            // value.
                            a2uCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountCum":
                            a2uCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMax":
                            a2uCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMin":
                            a2uCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountPer":
                            a2uCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountRate":
                            // Accepts XML Schema forms such as 'INF', '-INF' and 'NaN' as well as
                            // ordinary decimals.
                            a2uCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "a2uCountSpct":
                            a2uCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "a2uCountThr":
                            // String attributes are assigned directly and cannot throw; empty text
                            // gives an empty string rather than null.
                            a2uCountThr = (r.Value);
                            break;
                        case "a2uCountTr":
                            a2uCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = (r.Value);
                            break;
                        case "cnt":
                            // Same ushort limits as a2uCountSpct and index.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Stored verbatim; the rn case below uses dn only if dn was set before
                            // rn is read.
                            dn = (r.Value);
                            break;
                        case "index":
                            // Must fit in a ushort; out-of-range text leaves index unchanged, and
                            // MakeRn then uses the earlier value.
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Timestamps, modTs included, are stored as received; the patterns in
                            // the metas are not applied.
                            modTs = (r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = (r.Value);
                            break;
                        case "repIntvStart":
                            repIntvStart = (r.Value);
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn only if dn is already set, either
                            // earlier in this loop or before the call. With attributes rn='' then
                            // dn='uni/a/b-[x/y]', rn stays empty. With dn first, the regex uses d
                            // to count open brackets and backs off to the last slash at depth
                            // zero, giving 'b-[x/y]'.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            // Overwrites the inherited status field with plain text.
                            status = (r.Value);
                            break;
                        case "uTimeAvg":
                            // Text such as '256' or '-1' throws, and the value goes to
                            // xtraProperty under the key made from the attribute name.
                            uTimeAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMax":
                            uTimeMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMin":
                            uTimeMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeSpct":
                            // ushort parse, limited to 0 to 65535.
                            uTimeSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "uTimeThr":
                            uTimeThr = (r.Value);
                            break;
                        case "uTimeTr":
                            // Signed byte parse, valid from -128 to 127.
                            uTimeTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept under the key Utils.FirstCharUpper
                            // makes from the name; if Add throws, the catch stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception e) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content, so returning here stops Read from walking
            // into the parent's following nodes.
            if (isEmptyElement) return;
            // The first Read moves past the last attribute into the element's content.
            while (r.Read()) {
                // The first end tag met here is this element's own, provided each child's
                // LoadFromXml stops on its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the child's type from the element name. The child joins the
                // list before it loads, so it stays there even if its load throws partway.
                AciBase childAciBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(childAciBase);
                // The child consumes its own subtree, so the next Read continues with this
                // element's remaining content.
                childAciBase.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Builds the naming segment from index alone; for example, index 7 gives
        /// 'HDinfraClusterStats1d-7', matching the {index} placeholder in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDinfraClusterStats1d-{0}",index.ToString());
        }

        /// <summary>
        /// Returns the literal text 'None' whatever the object holds; string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
