/*
 * Holds one read-only health-statistics record as an XML-serializable managed object. LoadFromXml
 * fills the private fields from an element's attributes and builds child objects recursively
 * through ClassFactory. WriteXml writes the same fields back as attributes and then writes the
 * children. The static AciPropertyMeta entries give each attribute's name, type, access and
 * allowed text pattern, and Meta bundles them for the class. The fields expose only getters and
 * are assigned only in LoadFromXml, so reading XML is how an instance gets its data; the
 * parent-taking constructor links the object into an existing tree.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FvOverallHealth5min : ManagedObject {
        /// <summary>
        /// Four low bits set; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;

        public FvOverallHealth5min() {
        }

        /// <summary>
        /// The parent reference is set before the parent registers this object, so by the time the
        /// object sits in the parent's list it already points back to that parent.
        /// </summary>
        public FvOverallHealth5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit in FLD_MASK0 at once rather than flagging a single field, so IsDirty sees
        /// the object as changed and a WriteXml call with the Dirty option no longer returns early.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        /// <summary>
        /// The only signed statistic, read with XmlConvert.ToSByte, so values from -128 to 127
        /// load; "-5" loads as -5 and is written back as "-5".
        /// </summary>
        private sbyte healthTr;
        private byte healthTrBase;
        /// <summary>
        /// Read with XmlConvert.ToInt64, so it takes the full signed 64-bit range, unlike the byte
        /// and ushort statistics.
        /// </summary>
        private long healthTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        protected internal string ChildAction { get { return childAction; } }


        public ushort Cnt { get { return cnt; } }
        public byte HealthAvg { get { return healthAvg; } }
        public byte HealthLast { get { return healthLast; } }
        public byte HealthMax { get { return healthMax; } }
        public byte HealthMin { get { return healthMin; } }
        public ushort HealthSpct { get { return healthSpct; } }
        public string HealthThr { get { return healthThr; } }
        public sbyte HealthTr { get { return healthTr; } }
        public byte HealthTrBase { get { return healthTrBase; } }
        public long HealthTtl { get { return healthTtl; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        public static string[] AccessPrivilege = {"admin"};


        static Dictionary<string, int> propertyIndex = null;

        public  static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of tokens from the fixed set: up to 57
        /// entries each followed by a comma, then one optional final entry without a comma.
        /// </summary>
        public  static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a timestamp of the form yyyy-MM-ddTHH:mm:ss with optional three-digit fractional
        /// seconds and an optional +hh:mm offset; "defaultValue" and "never" are also listed as
        /// allowed values.
        /// </summary>
        public  static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public  static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only property marked ReadWrite; its pattern allows up to three of created, modified
        /// or deleted, separated by commas.
        /// </summary>
        public  static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marks the class OutputOnly, requires the admin privilege, and lists all seventeen
        /// property descriptors in the order the attributes are written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealth5min", "fvOverallHealth5min", "CDfvOverallHealth5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills while reading nested elements.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the same element name as the second name in Meta, so the output can be read back
        /// under that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvOverallHealth5min", option);
        }

        /// <summary>
        /// With any option other than All, every attribute is skipped. A Dirty write of a dirty
        /// object therefore emits a bare element plus its children, and a Dirty write of a clean
        /// object emits nothing at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return ;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                // Numbers go through XmlConvert so that they are written culture-invariantly and
                // in the form the matching XmlConvert.ToXxx calls in LoadFromXml parse back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthLast", XmlConvert.ToString(this.healthLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthThr", this.healthThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTrBase", XmlConvert.ToString(this.healthTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTtl", XmlConvert.ToString(this.healthTtl));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is taken from dn. The balancing-group regex
                // counts bracket depth and removes the longest prefix that ends in a '/' outside
                // any brackets. For example, "a/b[c/d]" becomes "b[c/d]", because the slash inside
                // the brackets sits at depth one. A dn with no slash at depth zero does not match,
                // so it is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written inside this element, after all attributes and before the end
            // tag, and the same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before moving onto the attributes, because once the reader sits on
            // an attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Each attribute is matched by exact name. If the conversion for a field throws, for
            // example XmlConvert.ToByte on "300", which overflows a byte, the catch keeps the raw
            // text in xtraProperty under the name with its first character capitalized.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                            this.childAction = r.Value;
                            break;
                        }

                        case "cnt": {
                            // The value must be a whole number from 0 to 65535 to load; anything
                            // else falls to the catch.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                        case "dn": {
                            this.dn = r.Value;
                            break;
                        }

                        case "healthAvg": {
                            this.healthAvg = XmlConvert.ToByte(r.Value);
                            break;
                        }

                        case "healthLast": {
                            this.healthLast = XmlConvert.ToByte(r.Value);
                            break;
                        }

                        case "healthMax": {
                            this.healthMax = XmlConvert.ToByte(r.Value);
                            break;
                        }

                        case "healthMin": {
                            this.healthMin = XmlConvert.ToByte(r.Value);
                            break;
                        }

                        case "healthSpct": {
                            this.healthSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                        case "healthThr": {
                            this.healthThr = r.Value;
                            break;
                        }

                        case "healthTr": {
                            this.healthTr = XmlConvert.ToSByte(r.Value);
                            break;
                        }

                        case "healthTrBase": {
                            this.healthTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        }

                        case "healthTtl": {
                            this.healthTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        }

                        case "lastCollOffset": {
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }

                        case "modTs": {
                            this.modTs = r.Value;
                            break;
                        }

                        case "repIntvEnd": {
                            this.repIntvEnd = r.Value;
                            break;
                        }

                        case "repIntvStart": {
                            this.repIntvStart = r.Value;
                            break;
                        }

                        case "rn": {
                            // The same dn-to-rn trimming as in WriteXml. It depends on dn already
                            // being read, so an empty rn that comes before dn in the attribute
                            // order stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }

                        case "status": {
                            this.status = r.Value;
                            break;
                        }

                        default: {
                            // Attributes this class does not model are kept rather than dropped,
                            // stored under their name with its first character capitalized.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                } catch {
                    // The indexer assigns instead of adding, so the raw value is stored even when
                    // that key already exists.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's or a sibling's nodes.
            if (isEmptyElement) {
                return ;
            }

            // Each nested element is created from its tag name and reads its own subtree, end tag
            // included. The first EndElement seen here therefore closes this element. Text,
            // whitespace and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it is kept even if loading it
                // throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's dn or parent is, because
        /// String.Format with no arguments returns its format string as it is.
        /// </summary>
        public string MakePDn() {
            return String.Format(@"None");
        }
    }
}
