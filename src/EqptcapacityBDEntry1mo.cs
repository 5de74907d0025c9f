/*
 * Holds one read-only capacity statistics record that is filled from an XML element and written
 * back out as XML. LoadFromXml copies each attribute into a typed field, converting numbers with
 * XmlConvert, and builds child objects from nested elements through ClassFactory. WriteXml emits
 * the same attribute names, then the children. Instances come out of XML loading rather than
 * setters, because every public property only has a getter. The static metadata at the end
 * describes each attribute's type, access and text pattern for code that inspects the class
 * generically.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
   
    
    /// <summary>
    /// Every field below is assigned only in LoadFromXml, so a freshly constructed instance keeps
    /// default values (null strings, zero numbers) until it is loaded.
    /// </summary>
    public class EqptcapacityBDEntry1mo : ManagedObject
    {
        private string childAction;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text outside 0 to 65535 or non-numeric text fails
        /// conversion and lands in xtraProperty instead, leaving this at its previous value.
        /// </summary>
        private ushort cnt;

        private uint lastCollOffset;

        private string modTs;

        private byte normalizedAvg;

        private byte normalizedLast;

        private byte normalizedMax;

        private byte normalizedMin;

        private ushort normalizedSpct;

        private string normalizedThr;

        /// <summary>
        /// Signed, unlike the other normalized counters, so it is the only one of them that can
        /// hold a negative value (-128 to 127 via XmlConvert.ToSByte).
        /// </summary>
        private sbyte normalizedTr;

        private byte normalizedTrBase;

        private long normalizedTtl;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// Assigned wholesale by MarkDirty; it is a plain bit mask and is not combined with any
        /// per-field bits in this class.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000FU;

        public EqptcapacityBDEntry1mo()
        {
        }

        /// <summary>
        /// Registers the new object in both directions: it records pMo as its parent, then adds
        /// itself to pMo's managed objects. pMo must not be null, since the second call
        /// dereferences it.
        /// </summary>
        public EqptcapacityBDEntry1mo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the fixed mask instead of OR-ing into it, so any earlier bits
        /// are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Exposed only within the assembly and to derived classes, and it has no entry in the
        /// metadata list at the end.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public byte NormalizedAvg
        {
            get
            {
                return normalizedAvg;
            }
        }

        public byte NormalizedLast
        {
            get
            {
                return normalizedLast;
            }
        }

        public byte NormalizedMax
        {
            get
            {
                return normalizedMax;
            }
        }

        public byte NormalizedMin
        {
            get
            {
                return normalizedMin;
            }
        }

        public ushort NormalizedSpct
        {
            get
            {
                return normalizedSpct;
            }
        }

        public string NormalizedThr
        {
            get
            {
                return normalizedThr;
            }
        }

        public sbyte NormalizedTr
        {
            get
            {
                return normalizedTr;
            }
        }

        public byte NormalizedTrBase
        {
            get
            {
                return normalizedTrBase;
            }
        }

        public long NormalizedTtl
        {
            get
            {
                return normalizedTtl;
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
        /// Appends to the child list only; unlike the parenting constructor, it neither sets mo's
        /// parent nor registers this object with mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name that LoadFromXml and ClassFactory expect, so output from this
        /// overload can be read back into the same type.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptcapacityBDEntry1mo", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty and a clean object nothing is written at all, not even
        /// children. Every attribute is gated on WriteXmlOption.All, so a Dirty write of a dirty
        /// object (or any other option) produces the element with no attributes, only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, which matches the XmlConvert parsing
                // in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            // When rn is empty but dn is set, rn is derived from dn. The regex uses a balancing
            // group d that is pushed on '[' and popped on ']', and the conditional (?(d)(?!))
            // fails while any bracket is still open. Because the star is greedy, the match
            // backtracks to the last '/' outside brackets and strips everything up to it. Example:
            // dn "a/b[x/y]" gives rn "b[x/y]", because the '/' inside the brackets is skipped. A
            // dn with no top-level '/' does not match and is returned unchanged.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            {
                this.childWriteXml(w, option);
            }

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It consumes the
        /// attributes, then the element's content up to and including its matching end tag when the
        /// element is not empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement only reports the
            // element's state while the reader is on the element node itself.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception inside the switch is handled by the catch below, whether it comes
                // from a failed conversion or from xtraProperty.Add. The attribute loop then
                // carries on with the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }

                        case "cnt":
                            {
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }

                        case "lastCollOffset":
                            {
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }

                        case "normalizedAvg":
                            {
                                this.normalizedAvg = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "normalizedLast":
                            {
                                this.normalizedLast = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "normalizedMax":
                            {
                                this.normalizedMax = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "normalizedMin":
                            {
                                this.normalizedMin = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "normalizedSpct":
                            {
                                this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "normalizedThr":
                            {
                                this.normalizedThr = r.Value;
                                break;
                            }

                        case "normalizedTr":
                            {
                                this.normalizedTr = XmlConvert.ToSByte(r.Value);
                                break;
                            }

                        case "normalizedTrBase":
                            {
                                this.normalizedTrBase = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "normalizedTtl":
                            {
                                this.normalizedTtl = XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "repIntvEnd":
                            {
                                this.repIntvEnd = r.Value;
                                break;
                            }

                        case "repIntvStart":
                            {
                                this.repIntvStart = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // Depends on dn already being set. If the rn attribute appears
                                // before dn in the element, dn still holds its earlier value, so
                                // an empty rn may stay empty. The prefix is stripped with the same
                                // bracket-aware regex used in WriteXml.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                                break;
                            }

                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }

                        default:
                            {
                                // Attributes this class does not model are kept by name, with the
                                // first character upper-cased, rather than being dropped.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    // Stores the raw text through the indexer, which overwrites an existing key
                    // where Add in the default branch might not. For example, cnt="70000"
                    // overflows UInt16, so cnt keeps its old value and the text "70000" is kept
                    // under "Cnt".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's following nodes.
            if (empty)
            {
                return;
            }

            // Text, whitespace and comment nodes are skipped. The first EndElement reached here is
            // this element's own end tag, because each child's LoadFromXml consumes its own
            // subtree up to its own end tag before control returns.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The concrete type is chosen from the element name, and the child is added to the
                // list before it is loaded, so it appears in child even if its own loading throws
                // partway.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                // The same handle is passed down so that the whole loaded tree shares it.
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a constant; string.Format with no arguments just gives back the format text, so
        /// every instance reports the same parent dn no matter what its own dn is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }

        /// <summary>
        /// Same privilege list as the one passed to Meta below, but this field is public and not
        /// readonly, so it can be reassigned independently of Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts values shaped like 2000-01-31T23:59:59, with optional three-digit
        /// milliseconds and an optional +hh:mm offset. This is the only property here with a
        /// non-empty string array in that position.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of up to 58 names from the fixed set: up to 57 names each
        /// followed by a comma, then at most one final name without a comma. An empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Typed as Int64 to match normalizedTtl, which is parsed with XmlConvert.ToInt64.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta and RepIntvStartMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property marked ReadWrite. Its pattern allows up to three comma-separated words
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists seventeen property metas that match the attributes WriteXml emits other than
        /// childAction, which has no meta. The class is marked OutputOnly, which fits every public
        /// property being getter-only.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntry1mo", "eqptcapacityBDEntry1mo", "CDeqptcapacityBDEntry1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        private static Dictionary<string, int> propertyIndex;
    }
}
