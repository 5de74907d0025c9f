/*
 * Maps one record of read-only statistics (a count, a collection offset, normalized average, last,
 * minimum, maximum, trend and total values, a threshold list and a reporting interval) to and from
 * XML attributes of a single element. LoadFromXml fills the private fields from the attributes of
 * the element, then builds nested child objects through ClassFactory. WriteXml writes those same
 * fields back as attributes and then delegates to childWriteXml. The static AciPropertyMeta fields
 * describe each property and are gathered into Meta. MarkDirty and IsDirty decide whether the
 * Dirty write option emits anything.
 */
namespace Calranex.Aci {

    /// <summary>
    /// Every property meta is ReadOnly except Status, which is ReadWrite, and no public setters
    /// exist, so the values here only change through LoadFromXml.
    /// </summary>
    public class EqptcapacityMcastEntry1year : ManagedObject {
        // Simple properties
        static public string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Read from and written to the "childAction" attribute but exposed only as protected
        /// internal, unlike the public getters of the other fields.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }

        private ushort cnt;
        public ushort Cnt { get { return cnt; } }

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        /// <summary>
        /// There is no dn field in this class; dn, like rn and status, is used here but declared in
        /// the base type. Dn and Rn are the only metas given the numeric pair 0u and 256u.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new [] {"0-4294967295"});

        private uint lastCollOffset;
        public uint LastCollOffset { get { return lastCollOffset; } }

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        private string modTs;
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// The pattern accepts a timestamp of the form year-month-dayThour:minute:second, with
        /// optional three-digit milliseconds and an optional +hh:mm offset. This meta also lists
        /// the words "defaultValue" and "never", where the other metas pass an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new [] {"defaultValue", "never"}, new [] {"0-4294967295"});

        private byte normalizedAvg;
        public byte NormalizedAvg { get { return normalizedAvg; } }

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        private byte normalizedLast;
        public byte NormalizedLast { get { return normalizedLast; } }

        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        private byte normalizedMax;
        public byte NormalizedMax { get { return normalizedMax; } }

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        private byte normalizedMin;
        public byte NormalizedMin { get { return normalizedMin; } }

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        private ushort normalizedSpct;
        public ushort NormalizedSpct { get { return normalizedSpct; } }

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        private string normalizedThr;
        public string NormalizedThr { get { return normalizedThr; } }

        /// <summary>
        /// The pattern allows up to 57 comma-terminated names followed by at most one more name, so
        /// a value can hold up to 58 names. Because both parts are optional, the pattern on its own
        /// also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new [] {"0-4294967295"});

        /// <summary>
        /// The only signed 8-bit field, so XML values in the range -128 to 127 convert, while the
        /// other normalized byte fields accept 0 to 255.
        /// </summary>
        private sbyte normalizedTr;
        public sbyte NormalizedTr { get { return normalizedTr; } }

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        private byte normalizedTrBase;
        public byte NormalizedTrBase { get { return normalizedTrBase; } }

        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        /// <summary>
        /// Held as a 64-bit signed value and parsed with XmlConvert.ToInt64, unlike the narrower
        /// normalized fields.
        /// </summary>
        private long normalizedTtl;
        public long NormalizedTtl { get { return normalizedTtl; } }

        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});

        private string repIntvEnd;
        public string RepIntvEnd { get { return repIntvEnd; } }

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new [] {"0-4294967295"});

        private string repIntvStart;
        public string RepIntvStart { get { return repIntvStart; } }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new [] {"0-4294967295"});

        /// <summary>
        /// Status accepts a comma-separated list of at most three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new [] {"0-4294967295"});

        /// <summary>
        /// Sets the low four bits; MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;

        /// <summary>
        /// Leaves every field at its default (zero or null) and sets no parent; LoadFromXml is what
        /// fills the values.
        /// </summary>
        public EqptcapacityMcastEntry1year() {
        }

        /// <summary>
        /// Sets this object's parent first and then registers it in the parent's collection, so
        /// both links exist after construction. A null pMo fails no later than the AddManagedObject
        /// call.
        /// </summary>
        public EqptcapacityMcastEntry1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing it, so dirtyMask0 ends up holding exactly 0x0000000f
        /// whatever it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0; 
        }

        // Constant properties

        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntry1year", "eqptcapacityMcastEntry1year", "CDeqptcapacityMcastEntry1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[0],
            new [] {"admin"},
            new [] {
                CntMeta ,
                DnMeta ,
                LastCollOffsetMeta ,
                ModTsMeta ,
                NormalizedAvgMeta ,
                NormalizedLastMeta ,
                NormalizedMaxMeta ,
                NormalizedMinMeta ,
                NormalizedSpctMeta ,
                NormalizedThrMeta ,
                NormalizedTrMeta ,
                NormalizedTrBaseMeta ,
                NormalizedTtlMeta ,
                RepIntvEndMeta ,
                RepIntvStartMeta ,
                RnMeta ,
                StatusMeta ,
            });

        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException. Unlike the pMo constructor, this sets no parent link on the added
        /// object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        #region Write XML Methods
        /// <summary>
        /// Uses "eqptcapacityMcastEntry1year" as the element name, the same name Meta carries in
        /// its second argument.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityMcastEntry1year", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for WriteXmlOption.All. Under any other option that
            // gets past the dirty check, the element holds no attributes and only what
            // childWriteXml emits.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers in a culture-independent form, which matches the
                // XmlConvert parsing in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(normalizedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(normalizedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(normalizedTtl));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is null or empty and dn is set, rn is derived from dn. The regex removes
                // the longest prefix that ends in a '/' lying outside square brackets, using the
                // balancing group d to track bracket depth. For dn "a/b/c-[d/e]", the '/' inside
                // the brackets cannot end a match because d is still open there, so the prefix
                // "a/b/" is removed and "c-[d/e]" is written.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all the attributes and before the closing tag, so they
            // appear as nested elements.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Load from XML Methods
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A conversion that throws, for example "cnt" set to 70000, which overflows
                // UInt16, leaves that field at its previous value. The raw string is then stored
                // in xtraProperty under the attribute name with its first letter upper-cased.
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedLast":
                            normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "normalizedTrBase":
                            normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedTtl":
                            normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback only works if the dn attribute comes before rn in the
                            // element. If rn comes first and is empty, dn is still unset and rn
                            // takes the empty value. The regex is the same one WriteXml uses, so
                            // "a/b/c-[d/e]" gives "c-[d/e]".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes not named in the switch are kept in xtraProperty under
                            // the name with its first character upper-cased, such as "Foo" for
                            // "foo". Here Add is used, whereas the catch path assigns through the
                            // indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Returning here keeps the loop
            // below from reading past it into sibling or parent nodes.
            if (IsEmpty) return;
            // Text, whitespace and comment nodes fall through the switch and are skipped. The
            // first EndElement returned here is this element's own only because each child's
            // LoadFromXml reads through its own end tag, as this method does.
            while(r.Read())
            {
                switch (r.NodeType) {
                    case System.Xml.XmlNodeType.EndElement: {
                        return;
                    }
                    case System.Xml.XmlNodeType.Element: {
                        // The child's type is chosen from its element name by ClassFactory and
                        // cast to AciBase. The child is added to the collection before it loads,
                        // and it receives the same handle.
                        AciBase o = (AciBase)ClassFactory.CreateObject(r.Name);
                        child.Add(o);
                        o.LoadFromXml(r, Acihandle);
                        break;
                    }
                }
            }
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// Returns the fixed parent distinguished name "sys/eqptcapacity". The format string has no
        /// placeholders, so string.Format returns it as it stands.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/eqptcapacity");
        }

        #endregion
    }

}
