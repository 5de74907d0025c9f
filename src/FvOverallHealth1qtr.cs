/*
 * Holds one object's set of counters, health readings, a threshold string and interval timestamps,
 * and converts it between XML and fields. LoadFromXml copies each known attribute into a private
 * field and keeps unknown or unparsable attributes in xtraProperty. It then builds one nested
 * object per child element through ClassFactory. WriteXml turns the fields back into attributes,
 * but only when the option is All, and then hands nested content to childWriteXml. The static
 * AciPropertyMeta fields record each attribute's name, type, access and pattern, and Meta gathers
 * them into one list.
 */
namespace Calranex.Aci {

    public class FvOverallHealth1qtr : ManagedObject
    {

        /// <summary>
        /// A public, mutable static array holding the same single privilege that Meta passes in its
        /// own privilege list.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Every field below is assigned only in LoadFromXml, from the attribute of the same name,
        /// and is exposed through a get-only property. A field whose attribute is missing keeps its
        /// default: null for strings, zero for numbers.
        /// </summary>
        private string childAction;

        private ushort cnt;

        private byte healthAvg;

        private byte healthLast;

        private byte healthMax;

        private byte healthMin;

        private ushort healthSpct;

        private string healthThr;

        /// <summary>
        /// The only signed field, so it can hold a negative value from -128 to 127. Any text
        /// outside that range fails to parse and lands in xtraProperty instead.
        /// </summary>
        private sbyte healthTr;

        private byte healthTrBase;

        /// <summary>
        /// Stored as a long because it is parsed with XmlConvert.ToInt64, unlike the byte-sized
        /// fields around it.
        /// </summary>
        private long healthTtl;

        private uint lastCollOffset;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;


        /// <summary>
        /// Creates a detached object with no parent. All fields stay at their defaults until
        /// LoadFromXml fills them.
        /// </summary>
        public FvOverallHealth1qtr() {
        }

        /// <summary>
        /// The parent link is set first and the object is then added to the parent's children, so
        /// the parent already sees a fully linked child.
        /// </summary>
        public FvOverallHealth1qtr(Calranex.Aci.ManagedObject pMo) {
            // Set Parent Managed Object
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Replaces the whole mask with a fixed value instead of combining bits, so any mask
            // set earlier is overwritten.
            dirtyMask0 = 0xfU;
        }

        /// <summary>
        /// The only property that is not public: it is visible to derived types and to the same
        /// assembly only.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        public byte HealthAvg
        {
            get
            {
                return this.healthAvg;
            }
        }
        public byte HealthLast
        {
            get
            {
                return this.healthLast;
            }
        }
        public byte HealthMax
        {
            get
            {
                return this.healthMax;
            }
        }
        public byte HealthMin
        {
            get
            {
                return this.healthMin;
            }
        }
        public ushort HealthSpct
        {
            get
            {
                return this.healthSpct;
            }
        }
        public string HealthThr
        {
            get
            {
                return this.healthThr;
            }
        }
        public sbyte HealthTr
        {
            get
            {
                return this.healthTr;
            }
        }
        public byte HealthTrBase
        {
            get
            {
                return this.healthTrBase;
            }
        }
        public long HealthTtl
        {
            get
            {
                return this.healthTtl;
            }
        }
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }


        // Method to add a child managed object
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            // Appends to the same child collection that LoadFromXml fills from nested elements.
            // There is no check for null or for an object that is already present.
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the default element name; the overload below lets a caller write the same
            // data under another tag.
            this.WriteXml(w, "fvOverallHealth1qtr", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are wanted and this one is clean, nothing is written at all,
            // including its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute block is guarded by All. With Dirty on a dirty object, the output is
            // just the bare element wrapped around its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes numbers without culture formatting, so a count of 1234 becomes
                // "1234" with no group separator.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are not declared in this class; their values come from the
                // base object.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(this.healthAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString(this.healthLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(this.healthMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(this.healthMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(this.healthSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthThr", healthThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(this.healthTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString(this.healthTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString(this.healthTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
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
            // force write rn, if rn does not exist and dn exist
            if (option == WriteXmlOption.All)
            {
                // The regex removes the longest prefix that ends in a slash outside square
                // brackets, keeping the last segment. A dn of "uni/tn-a/node-1" gives "node-1",
                // and "uni/x/rs[a/b]" gives "rs[a/b]" because the slash inside brackets does not
                // count. A non-empty rn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all the attributes because an XmlWriter cannot add
            // attributes to an element once its content has started.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node
            // IsEmptyElement reports false. Checking it later would misjudge an empty element.
            System.Boolean empty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child further down.
            this.SetHandle(Acihandle);
            // Walks every attribute of the current element. Each value is handled inside its own
            // try, so one bad value does not stop the rest.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text such as "-1" or "70000", which
                            // sends the value to the catch block below.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "healthAvg":
                            healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthLast":
                            healthLast = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMax":
                            healthMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMin":
                            healthMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthSpct":
                            healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "healthThr":
                            healthThr = r.Value;
                            break;
                        case "healthTr":
                            healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "healthTrBase":
                            healthTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthTtl":
                            healthTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Depends on attribute order: the fallback from dn only works if the
                            // dn attribute came before an empty rn. Otherwise rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept as raw text, under
                            // their name after Utils.FirstCharUpper, instead of being dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // A value that fails to parse, such as healthAvg "300", which overflows a
                    // byte, is kept as text in xtraProperty under the upper-cased name. It is not
                    // rethrown, so the field keeps its default and loading continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Reading on would consume the
            // sibling elements that belong to the caller.
            if (empty) return;
            // Reads nested nodes until the next end element, which for a well-formed element is
            // its own closing tag. Text, comments and other non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child's type is chosen only from the element name. Each child is added to
                // the collection before it loads, and then reads its own part of the stream with
                // the same handle.
                Calranex.Aci.AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the same fixed text whatever the object's dn or fields are; string.Format
            // with no arguments just returns its input.
            return string.Format("None");
        }
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and .NET type, plus a
        /// version and an access level. Meta lists them in the same order as this block.
        /// </summary>
        public new static readonly Calranex.Aci.AciPropertyMeta CntMeta = new Calranex.Aci.AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries here that pass two numeric bounds; all the other
        /// property entries pass null in those positions.
        /// </summary>
        public new static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta HealthAvgMeta = new Calranex.Aci.AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta HealthLastMeta = new Calranex.Aci.AciPropertyMeta("HealthLast", "healthLast", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta HealthMaxMeta = new Calranex.Aci.AciPropertyMeta("HealthMax", "healthMax", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta HealthMinMeta = new Calranex.Aci.AciPropertyMeta("HealthMin", "healthMin", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta HealthSpctMeta = new Calranex.Aci.AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Matches a comma-separated list of names from the fixed set: up to 57 names each followed
        /// by a comma, then at most one more. The pattern has no anchors and every part is
        /// optional, so it can also match an empty string.
        /// </summary>
        public new static readonly Calranex.Aci.AciPropertyMeta HealthThrMeta = new Calranex.Aci.AciPropertyMeta("HealthThr", "healthThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta HealthTrMeta = new Calranex.Aci.AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta HealthTrBaseMeta = new Calranex.Aci.AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta HealthTtlMeta = new Calranex.Aci.AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta LastCollOffsetMeta = new Calranex.Aci.AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a date and time written as four-digit year, month 01 to 12, day 00
        /// to 31, then "T" and the time with hours 00 to 23. Milliseconds and a "+hh:mm" offset are
        /// optional. Only ModTs also passes the two words "defaultValue" and "never" in its first
        /// string array.
        /// </summary>
        public new static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta RepIntvEndMeta = new Calranex.Aci.AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta RepIntvStartMeta = new Calranex.Aci.AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public new static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public new static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the class itself with its class name, XML element name, version, OutputOnly
        /// access and the admin privilege. It references every property entry above, so these must
        /// be initialized first, as their textual order guarantees.
        /// </summary>
        public new static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("FvOverallHealth1qtr", "fvOverallHealth1qtr", "CDfvOverallHealth1qtr", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new Calranex.Aci.AciPropertyMeta[] {CntMeta,DnMeta,HealthAvgMeta,HealthLastMeta,HealthMaxMeta,HealthMinMeta,HealthSpctMeta,HealthThrMeta,HealthTrMeta,HealthTrBaseMeta,HealthTtlMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    }
}
