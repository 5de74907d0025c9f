/*
 * Mirrors one record of temperature statistics as read-only fields that are filled from an XML
 * element and written back as one. LoadFromXml copies each attribute into its typed field, keeps
 * unknown or unparsable attributes in xtraProperty, and then builds a child object through
 * ClassFactory for each nested element. WriteXml reverses this under the element name
 * eqptTempHist1w. It emits attributes only for WriteXmlOption.All and hands the same option on to
 * the children. The static AciPropertyMeta fields and the AciMoMeta instance describe each
 * attribute's type, access and pattern, and MakeRn derives the naming segment from index.
 */
using System;
using System.Xml;
using System.Dynamic;
using System.Linq;

namespace Calranex.Aci {
    /// <summary>
    /// Every data field is private with a getter only, so in this class values arrive solely
    /// through LoadFromXml; instances are either created bare or attached to a parent at
    /// construction.
    /// </summary>
    public class EqptTempHist1w : ManagedObject {
        #region General Information

        public EqptTempHist1w() { }

        /// <summary>
        /// Sets the parent link first and only then registers this object with the parent, so by
        /// the time the parent holds it the object already points back to that parent.
        /// </summary>
        public EqptTempHist1w(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright instead of OR-ing it in, so any other bits the
        /// field held are replaced; the Dirty path of WriteXml consults IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Meta repeats these same three names as a separate array literal, so the two lists do not
        /// follow each other automatically.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment" };

        #endregion

        #region Properties
        /// <summary>
        /// childAction is read from XML and written back under WriteXmlOption.All, but it has no
        /// AciPropertyMeta and so is absent from Meta's property list.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        private string childAction;
        /// <summary>
        /// Field widths vary: cnt, currentSpct, index and normalizedSpct are ushort, the normalized
        /// average, maximum and minimum are byte, and normalizedTr is sbyte, so LoadFromXml parses
        /// each one with the XmlConvert method of the matching width.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        private ushort cnt;
        public uint CurrentAvg { get { return this.currentAvg; } }
        private uint currentAvg;
        public uint CurrentMax { get { return this.currentMax; } }
        private uint currentMax;
        public uint CurrentMin { get { return this.currentMin; } }
        private uint currentMin;
        public ushort CurrentSpct { get { return this.currentSpct; } }
        private ushort currentSpct;
        public string CurrentThr { get { return this.currentThr; } }
        private string currentThr;
        public int CurrentTr { get { return this.currentTr; } }
        private int currentTr;
        public ushort Index { get { return this.index; } }
        private ushort index;
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        private uint lastCollOffset;
        public string ModTs { get { return this.modTs; } }
        private string modTs;
        public byte NormalizedAvg { get { return this.normalizedAvg; } }
        private byte normalizedAvg;
        public byte NormalizedMax { get { return this.normalizedMax; } }
        private byte normalizedMax;
        public byte NormalizedMin { get { return this.normalizedMin; } }
        private byte normalizedMin;
        public ushort NormalizedSpct { get { return this.normalizedSpct; } }
        private ushort normalizedSpct;
        public string NormalizedThr { get { return this.normalizedThr; } }
        private string normalizedThr;
        public sbyte NormalizedTr { get { return this.normalizedTr; } }
        private sbyte normalizedTr;
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        private string repIntvEnd;
        public string RepIntvStart { get { return this.repIntvStart; } }
        private string repIntvStart;
        /// <summary>
        /// Each meta takes a display name, the XML attribute name, the CLR type, a version tag and
        /// an access type; the two arguments after the access type are null here, while DnMeta and
        /// RnMeta pass 0 and 256 in those places, and the pattern argument follows them.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        /// <summary>
        /// The pattern accepts up to 57 names, each followed by a comma, and then at most one final
        /// name, so both "maxHigh,avgWarn" and an empty string match; NormalizedThrMeta carries the
        /// identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );

        /// <summary>
        /// dn and rn are not declared in this class; WriteXml and LoadFromXml reach them through
        /// the base, and their metas are listed in Meta beside the others.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        /// <summary>
        /// Index is the only property with AccessType.Naming, which matches its use in MakeRn and
        /// in the "{index}" placeholder of Meta's name template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        /// <summary>
        /// The pattern describes timestamps of the form yyyy-MM-ddTHH:mm:ss, with an optional
        /// three-digit fraction and an optional +hh:mm offset; ModTs is also the only meta that
        /// lists defaultValue and never in the array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but pass an empty array
        /// where ModTs lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
                new string[] { "0-4294967295"  }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
                new string[] { "0-4294967295"  }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },
                new string[] { "0-4294967295"  }
        );
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },
                new string[] { "0-4294967295"  }
        );

        #endregion

        #region Child Managed Object Mgmt

        /// <summary>
        /// The cast throws InvalidCastException when mo does not derive from AciBase; the object is
        /// appended without its parent link being set, unlike the path through the parent-taking
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        #endregion

        #region Write XML

        /// <summary>
        /// Fixes the element name to eqptTempHist1w; the overload below writes the same content
        /// under whatever name it is given.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptTempHist1w", option);
        }

        /// <summary>
        /// Under WriteXmlOption.Dirty a clean object writes nothing, not even an empty element,
        /// while a dirty one gets a bare element with its children, because every attribute below
        /// is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            // The start element is opened before any attribute so each WriteAttributeString
            // attaches to it; any option other than All leaves the element without attributes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentThr", this.currentThr); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr)); }

            // dn is written as stored, while rn below may be derived from it when rn itself is
            // empty.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(this.index)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedThr", this.normalizedThr); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty but dn is set, rn is derived by removing the longest prefix of dn
            // that ends in a slash outside square brackets. The balancing group d counts open
            // brackets, and the conditional rejects a match while any remain open. For dn
            // "a/b-1/x-[c/d]" the result is "x-[c/d]". A dn without a top-level slash is written
            // unchanged, and the derived value is not stored back into rn.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) == false) || (String.IsNullOrEmpty(this.dn) == true) ? this.rn : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }


            // Children are written inside this element, after its attributes and before the end
            // tag, and they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML

        /// <summary>
        /// Expects the reader on this element's start tag. It consumes the attributes and then the
        /// nested elements, and it returns once it has read an end tag, leaving the reader there
        /// for the caller.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is captured before the attribute loop because it reports false once
            // the reader sits on an attribute node; an empty element would then fall into the
            // child loop and read past its own end.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are handled in document order, so each case sees only the fields set by
            // earlier attributes, which matters for rn below.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // XmlConvert.ToUInt16 throws OverflowException above 65535; for
                            // example, cnt="70000" lands in the catch block and leaves cnt at its
                            // previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "currentAvg":
                            this.currentAvg = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "currentMax":
                            this.currentMax = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "currentMin":
                            this.currentMin = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "currentSpct":
                            this.currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "currentThr":
                            this.currentThr = r.Value;
                            break;

                        case "currentTr":
                            this.currentTr = XmlConvert.ToInt32(r.Value);
                            break;

                        case "dn":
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

                        case "normalizedAvg":
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedMax":
                            this.normalizedMax = XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedMin":
                            this.normalizedMin = XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedSpct":
                            this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;

                        case "normalizedTr":
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // An empty rn is replaced with the last top-level segment of dn by the
                            // same expression WriteXml uses, but only if dn has already been read;
                            // if rn precedes dn in the element, rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        // Attributes this class does not recognise are kept as raw strings in
                        // xtraProperty, under a key passed through Utils.FirstCharUpper.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from a conversion or from the Add above ends up here, and the
                    // raw string is stored through the indexer under the same key, so a bad value
                    // is kept as text instead of stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag of its own, so reading further would
            // consume the nodes that follow it in the parent.
            if (IsEmpty) return;

            // This loop returns at the first EndElement it meets, which is this element's own only
            // as long as each child's LoadFromXml consumes the input up to its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Each nested element's name is passed to ClassFactory.CreateObject; the child is
                // added to the list before it loads, and it receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #endregion
        /// <summary>
        /// Builds the relative name from index, so index 3 gives "HDeqptTemp1w-3", which matches
        /// Meta's "HDeqptTemp1w-{index}" template.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptTemp1w-{0}", this.index.ToString());
        }
        /// <summary>
        /// string.Format with no arguments returns the literal "None" unchanged, whatever the
        /// object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Meta declares OutputOnly access and lists all 21 AciPropertyMeta fields in alphabetical
        /// order; the empty array comes before the privilege list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptTempHist1w", "eqptTempHist1w", "HDeqptTemp1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
        );

        /// <summary>
        /// Within this class, only MarkDirty reads this constant.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfu;
    }
}
