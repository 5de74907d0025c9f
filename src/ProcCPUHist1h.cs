/*
 * Describes one processor-usage history record as a managed object that is read from and written
 * back to XML. A static metadata table lists each attribute's name, CLR type, access kind and any
 * format pattern, and lists the object's naming rule. LoadFromXml fills the private fields from
 * the attributes and then recurses into child elements built by ClassFactory. WriteXml emits those
 * same fields and then the children, and its Dirty option depends on the base-class dirty mask
 * that MarkDirty sets. The object can be tied to a parent at construction or receive children
 * through AddChild.
 */
namespace Calranex.Aci
{
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

    /// <summary>
    /// Values reach the fields only through LoadFromXml, since every public property is get-only.
    /// The inherited dn, rn, status, child, xtraProperty and dirtyMask0 are shared with
    /// ManagedObject.
    /// </summary>
    public class ProcCPUHist1h:ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, such as zero for the counters and null for the
        /// strings, until LoadFromXml runs.
        /// </summary>
        public ProcCPUHist1h()
        {
        }

        /// <summary>
        /// Links both ways: SetParentManagedObject records the parent, then AddManagedObject places
        /// this object in the parent's children. A null pMo throws at the second call.
        /// </summary>
        public ProcCPUHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Matches the privilege list passed to Meta below, where "admin" is the only entry.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Each property meta passes the C# property name, the XML attribute name, the CLR type, a
        /// version marker and an access kind, then further settings in fixed positions. Here the
        /// fourth-from-last slot, which holds a format pattern in some entries, is null.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt"
                                                                     , "cnt"
                                                                     , typeof(ushort)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg"
                                                                     , "currentAvg"
                                                                     , typeof(byte)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax"
                                                                     , "currentMax"
                                                                     , typeof(byte)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin"
                                                                     , "currentMin"
                                                                     , typeof(byte)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct"
                                                                     , "currentSpct"
                                                                     , typeof(ushort)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        /// <summary>
        /// The pattern admits a comma-separated list of the 58 threshold names: up to 57
        /// comma-terminated names, then one optional last name. For example, "maxCrit,avgWarn"
        /// matches as "maxCrit," in the repeated group and then "avgWarn". The empty string also
        /// fits, because both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr"
                                                                     , "currentThr"
                                                                     , typeof(string)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr"
                                                                     , "currentTr"
                                                                     , typeof(sbyte)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        /// <summary>
        /// Dn and Rn are the only metas that pass (uint) 0 and (uint) 256 in the two slots after
        /// the access kind, where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn"
                                                                     , "dn"
                                                                     , typeof(string)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , (uint) 0
                                                                     , (uint) 256
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        /// <summary>
        /// Index is the only Naming property, and its value fills the "{index}" slot in the naming
        /// rule given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index"
                                                                     , "index"
                                                                     , typeof(ushort)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.Naming
                                                                     , null
                                                                     , null
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset"
                                                                     , "lastCollOffset"
                                                                     , typeof(uint)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        /// <summary>
        /// The pattern is a four-digit year, a two-digit month 01–12, a day 00–31, then T, an hour
        /// 00–23, minutes and seconds. An optional three-digit fraction and an optional "+hh:mm"
        /// offset may follow. ModTs also lists "defaultValue" and "never" in the next slot, where
        /// the interval timestamps below list nothing.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs"
                                                                     , "modTs"
                                                                     , typeof(string)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                                                                     , new string[] {"defaultValue","never"}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        /// <summary>
        /// Uses the same timestamp pattern as ModTs but has an empty list where ModTs has its two
        /// extra words.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd"
                                                                     , "repIntvEnd"
                                                                     , typeof(string)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart"
                                                                     , "repIntvStart"
                                                                     , typeof(string)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , null
                                                                     , null
                                                                     , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn"
                                                                     , "rn"
                                                                     , typeof(string)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadOnly
                                                                     , (uint) 0
                                                                     , (uint) 256
                                                                     , null
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status"
                                                                     , "status"
                                                                     , typeof(string)
                                                                     , _VersionMeta.Version102j
																	 , AciPropertyMeta.AccessType.ReadWrite
                                                                     , null
                                                                     , null
                                                                     , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
                                                                     , new string[] {}
                                                                     , new string[] {"0-4294967295"}
                                                                     );


        /// <summary>
        /// Ties the class together. "procCPUHist1h" is the element name that WriteXml uses by
        /// default, and "HDprocCPU1h-{index}" is the rule that MakeRn follows. All 15 property
        /// metas declared above are listed, in alphabetical order. No meta is declared for
        /// childAction, yet WriteXml and LoadFromXml still handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPUHist1h"
                                                                     , "procCPUHist1h"
                                                                     , "HDprocCPU1h-{index}"
                                                                     , _VersionMeta.Version102j
																	 , AciMoMeta.AccessType.OutputOnly
                                                                     , new string[] {}
                                                                     , new string[] {"admin"}
                                                                     , new AciPropertyMeta[] {CntMeta,CurrentAvgMeta,CurrentMaxMeta,CurrentMinMeta,CurrentSpctMeta,CurrentThrMeta,CurrentTrMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}
                                                                     );

        /// <summary>
        /// Filled only from the "childAction" attribute and echoed back by WriteXml under the All
        /// option.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte currentAvg;
        private byte currentMax;
        private byte currentMin;
        private ushort currentSpct;
        private string currentThr;
        private sbyte currentTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Has the low four bits set. MarkDirty copies it wholesale into the inherited dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;


        ///<summary>
        ///Mark the object dirty regardless of whether any property is modified or not.
        ///</summary>
        public override void MarkDirty()
        {
            // Overwrites the mask rather than OR-ing into it, so any bits set earlier are replaced
            // by these four.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Unlike the other getters, this one is visible only to derived types and to the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// All of these getters return the last value that LoadFromXml parsed, or the type default
        /// if no matching attribute was read.
        /// </summary>
        public ushort Cnt { get { return cnt; } }

        public byte CurrentAvg { get { return currentAvg; } }

        public byte CurrentMax { get { return currentMax; } }

        public byte CurrentMin { get { return currentMin; } }

        public ushort CurrentSpct { get { return currentSpct; } }

        public string CurrentThr { get { return currentThr; } }

        public sbyte CurrentTr { get { return currentTr; } }

        public ushort Index { get { return index; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Appends to the same inherited child collection that LoadFromXml fills and that
        /// childWriteXml serializes. No duplicate or null check is made here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates with the element name "procCPUHist1h", so the output element matches the XML
        /// name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procCPUHist1h", option);
        }

        /// <summary>
        /// The localName parameter lets a caller write the same content under a different element
        /// name. The attributes follow the order of the Meta property list, with childAction first.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, a clean object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Under any other option, only the start
            // element, the children and the end element are written.
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction",  childAction );
            }
            if ( WriteXmlOption.All == option)
            {
                // XmlConvert formats numbers in XML's culture-independent form, so the text
                // round-trips through the matching XmlConvert.To* calls in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentThr",  currentThr );
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn",  dn );
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs",  modTs );
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd",  repIntvEnd );
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart",  repIntvStart );
            }
            if ( WriteXmlOption.All == option)
            {
                // When rn is empty but dn is known, rn is derived from dn. The balancing group
                // counts '[' and ']', and the match must end at a '/' outside any brackets. Greedy
                // matching removes everything up to the last such slash. For example,
                // "a/b-[x/y]/HDprocCPU1h-3" yields "HDprocCPU1h-3". If there is no slash outside
                // brackets, nothing matches and the whole dn is written.
                w.WriteAttributeString("rn",  (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn );
            }
            if ( WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status",  status );
            }
            // Children are written inside this element, after all attributes and before the end
            // tag. Attributes cannot be written once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader is expected to sit on this object's start element. On return it is on this
        /// element's end tag, or still on the start element if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            var c = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, and any attribute not named in the switch
            // is kept through the default branch.
            while (r.MoveToNextAttribute())
            {
                try {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction =  r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on text that does not parse or does not fit the
                            // target type. For example, cnt = "70000" exceeds ushort, so the field
                            // keeps its old value and the catch keeps the raw text.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            // A byte holds 0–255. A currentAvg of "300" therefore throws, and the
                            // raw "300" is stored under "CurrentAvg" in xtraProperty.
                            currentAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "currentMax":
                            currentMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "currentMin":
                            currentMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "currentSpct":
                            currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            currentThr =  r.Value;
                            break;
                        case "currentTr":
                            currentTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "dn":
                            dn =  r.Value;
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs =  r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd =  r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart =  r.Value;
                            break;
                        case "rn":
                            // The same dn-based fallback as in WriteXml. It can only use a dn that
                            // was set before this attribute, either from an earlier "dn" attribute
                            // or from a previous load.
                            rn =  (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                            break;
                        case "status":
                            status =  r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character passed through Utils.FirstCharUpper, so "fooBar" becomes
                            // "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break; 
                    }
                }
                catch {
                    // Stores the raw text through the indexer, which overwrites any entry already
                    // under that key. This covers both parse failures and an Add that threw on a
                    // repeated key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no separate end tag, so reading further would
            // run into the parent's content.
            if ( c)
            {

                return;
            }
            // The first EndElement seen here ends the loop. Nesting therefore relies on each
            // child's LoadFromXml reading up to its own end tag.
            while (r.Read())
            {
              if (r.NodeType == XmlNodeType.EndElement)
              {
                    return;
              }
              // Text, whitespace, comments and other non-element nodes between children are
              // skipped.
              if (r.NodeType != XmlNodeType.Element)
              {
                   continue;
                    
              }
              else
              {
                // The element name picks the type to build. The object is added to child before it
                // loads, so it stays in the list even if its own load fails part-way.
                AciBase obj = ClassFactory.CreateObject(r.Name); 
                child.Add(obj);
                // The reader is handed over at the child's start element, and the child advances
                // it through its own subtree.
                obj.LoadFromXml(r, Acihandle);
              }
            }
        }

        public override string MakeRn()
        {
            // Follows the Meta naming rule with index in decimal. For example, index 7 gives
            // "HDprocCPU1h-7", which is the same text that the dn-to-rn regex extracts from a dn
            // ending in "/HDprocCPU1h-7".
            return string.Format("HDprocCPU1h-{0}",index.ToString());
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns the format text unchanged, so this always
            // returns the literal "None".
            return string.Format("None");
        }
    }
}
