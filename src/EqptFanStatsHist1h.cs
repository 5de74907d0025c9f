/*
 * Holds one hourly history record of fan statistics, covering PWM and speed average, maximum,
 * minimum, trend and threshold values plus the reporting interval, and converts it to and from
 * XML. LoadFromXml fills the private fields from element attributes, passing unknown or unparsable
 * attributes into xtraProperty, then builds child objects through ClassFactory. WriteXml emits the
 * same attributes in alphabetical order and then delegates to childWriteXml, so a read followed by
 * a write round-trips the values. The static meta fields describe each property and the naming
 * template that MakeRn follows.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    // EqptFanStatsHist1h
    public class EqptFanStatsHist1h : ManagedObject {
        public EqptFanStatsHist1h() {
        }

        /// <summary>
        /// Attaches the new record under pMo; the parent link is set before registering with the
        /// parent, so pMo already sees a fully linked child when AddManagedObject runs.
        /// </summary>
        public EqptFanStatsHist1h(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Sets all four low bits of the dirty mask, so a later WriteXml with
            // WriteXmlOption.Dirty does not return early for this object.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read from XML and written back, but it has no AciPropertyMeta entry in Meta, unlike
        /// every other attribute here.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// Byte fields accept only 0 to 255 from XML; a value such as "300" makes XmlConvert.ToByte
        /// throw, and LoadFromXml then keeps the raw text in xtraProperty instead.
        /// </summary>
        private byte pwmAvg;
        private byte pwmMax;
        private byte pwmMin;
        private ushort pwmSpct;
        private string pwmThr;
        /// <summary>
        /// Signed trend values: pwmTr accepts -128 to 127 and speedTr the full int range; anything
        /// outside falls through to xtraProperty on load.
        /// </summary>
        private sbyte pwmTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint speedAvg;
        private uint speedMax;
        private uint speedMin;
        private ushort speedSpct;
        private string speedThr;
        private int speedTr;

        /// <summary>
        /// Exposed only to derived types and the same assembly, while every other value has a
        /// public read-only accessor; none of them has a setter, so values arrive through
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ushort Index { get { return this.index; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public byte PwmAvg { get { return this.pwmAvg; } }
        public byte PwmMax { get { return this.pwmMax; } }
        public byte PwmMin { get { return this.pwmMin; } }
        public ushort PwmSpct { get { return this.pwmSpct; } }
        public string PwmThr { get { return this.pwmThr; } }
        public sbyte PwmTr { get { return this.pwmTr; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public uint SpeedAvg { get { return this.speedAvg; } }
        public uint SpeedMax { get { return this.speedMax; } }
        public uint SpeedMin { get { return this.speedMin; } }
        public ushort SpeedSpct { get { return this.speedSpct; } }
        public string SpeedThr { get { return this.speedThr; } }
        public int SpeedTr { get { return this.speedTr; } }

        /// <summary>
        /// Value 0xf has four set bits; MarkDirty copies it wholesale into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public void AddChild(ManagedObject mo) {
            // The cast means any ManagedObject that is not an AciBase throws InvalidCastException
            // here rather than being stored.
            this.child.Add((AciBase)mo);
        }

        /*
         * Write this managed object to XML writer
         */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name eqptFanStatsHist1h, the same string given as the XML name in
            // Meta.
            WriteXml(w, "eqptFanStatsHist1h", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that is not dirty writes nothing at all, not even its
            // children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }

            // Every attribute below is gated on WriteXmlOption.All, so Dirty mode, or any other
            // option, writes an attribute-free element that wraps only the child output.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.All == option) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            // dn comes from the base class and is written in alphabetical position between cnt and
            // index, matching the order LoadFromXml lists its cases.
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", this.dn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", this.modTs);
            if (WriteXmlOption.All == option) w.WriteAttributeString("pwmAvg", XmlConvert.ToString(this.pwmAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pwmMax", XmlConvert.ToString(this.pwmMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pwmMin", XmlConvert.ToString(this.pwmMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pwmSpct", XmlConvert.ToString(this.pwmSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pwmThr", this.pwmThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("pwmTr", XmlConvert.ToString(this.pwmTr));
            if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is unset, the last path segment of dn is written instead. For example, dn
            // "topology/pod-1/HDeqptFanStats1h-3" yields rn "HDeqptFanStats1h-3".
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("speedAvg", XmlConvert.ToString(this.speedAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("speedMax", XmlConvert.ToString(this.speedMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("speedMin", XmlConvert.ToString(this.speedMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("speedSpct", XmlConvert.ToString(this.speedSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("speedThr", this.speedThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("speedTr", XmlConvert.ToString(this.speedTr));
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", this.status);

            // Children must be written after all attributes, because XmlWriter rejects attribute
            // writes once element content has started; the same option is passed down so children
            // apply the same Dirty filtering.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /*
         * Read this managed object from XML reader
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element itself.
            var ignore = r.IsEmptyElement;
            // The handle is stored before parsing and is also passed to each child's LoadFromXml
            // below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is parsed in its own try, so one bad value leaves that field at
                // its previous value and the loop continues with the next attribute.
                try {
                    switch (r.Name) {
                        case "childAction":  this.childAction = r.Value; break;
                        case "cnt":  this.cnt = XmlConvert.ToUInt16(r.Value); break;
                        case "dn":  this.dn = r.Value; break;
                        case "index":  this.index = XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset":  this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs":  this.modTs = r.Value; break;
                        case "pwmAvg":  this.pwmAvg = XmlConvert.ToByte(r.Value); break;
                        case "pwmMax":  this.pwmMax = XmlConvert.ToByte(r.Value); break;
                        case "pwmMin":  this.pwmMin = XmlConvert.ToByte(r.Value); break;
                        case "pwmSpct":  this.pwmSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "pwmThr":  this.pwmThr = r.Value; break;
                        case "pwmTr":  this.pwmTr = XmlConvert.ToSByte(r.Value); break;
                        case "repIntvEnd":  this.repIntvEnd = r.Value; break;
                        case "repIntvStart":  this.repIntvStart = r.Value; break;
                        // Derivation uses dn only if dn was already read, so it depends on dn
                        // preceding rn in the element. The pattern greedily matches up to the last
                        // slash that is outside any square brackets, tracking depth with a
                        // balancing group; for dn "uni/a-[x/y]/b" it strips "uni/a-[x/y]/" and
                        // leaves "b".
                        case "rn":  this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "speedAvg":  this.speedAvg = XmlConvert.ToUInt32(r.Value); break;
                        case "speedMax":  this.speedMax = XmlConvert.ToUInt32(r.Value); break;
                        case "speedMin":  this.speedMin = XmlConvert.ToUInt32(r.Value); break;
                        case "speedSpct":  this.speedSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "speedThr":  this.speedThr = r.Value; break;
                        case "speedTr":  this.speedTr = XmlConvert.ToInt32(r.Value); break;
                        case "status":  this.status = r.Value; break;
                        // Unrecognised attributes are kept by their name with the first character
                        // upper-cased, so "foo" becomes key "Foo".
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch (Exception) {
                   // Reached for conversion failures, such as "-1" for a ushort field, and for any
                   // exception from the Add above; the indexer overwrites rather than adds, so the
                   // raw string is stored under the upper-cased name either way.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child content or end tag, so reading further would
            // consume the parent's following nodes.
            if (ignore) {
                return;
            }

            while (r.Read()) {
                // The first EndElement met here is this element's own closing tag, because each
                // child's LoadFromXml consumes its own subtree before control returns to this
                // loop.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the concrete class, and the result is added to child
                // before it is loaded, so the child is attached even if its own loading throws
                // partway.
                AciBase childBase = (AciBase)(ClassFactory.CreateObject(r.Name));
                this.child.Add(childBase);
                childBase.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // Builds the relative name from index alone, following the HDeqptFanStats1h-{index}
            // template in Meta; index 3 gives "HDeqptFanStats1h-3".
            return string.Format("HDeqptFanStats1h-{0}", this.index.ToString());
        }

        public string MakePDn() {
            // There is no parent MO of EqptFanStatsHist1h class.
            return string.Format("None");
        }

        /// <summary>
        /// Same three privilege names that are passed to the Meta constructor below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-equipment", 
            "admin", 
            "fabric-equipment"
        };



        /// <summary>
        /// Every property meta here shares the version constant and the "0-4294967295" range string
        /// as their final argument, whatever the field's CLR type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Index is the only property with AccessType.Naming, which fits its role as the sole value
        /// in the rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern accepts timestamps shaped like yyyy-MM-ddTHH:mm:ss, with optional
        /// three-digit fractional seconds and optional +hh:mm offset; "defaultValue" and "never"
        /// are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 tokens drawn from the listed
        /// threshold names, for example "maxCrit,avgWarn", or an empty string because the final
        /// token is optional.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof (sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Dn and Rn are the only metas given the two uint? arguments 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Same threshold token pattern as PwmThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof (int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Status is the only ReadWrite property; its pattern permits up to three comma-separated
        /// values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Marked OutputOnly with an empty first string list; the property array holds 21 entries
        /// covering every field except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStatsHist1h", "eqptFanStatsHist1h", "HDeqptFanStats1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                new string[] {},
                new string[] {
                    "access-equipment", 
                    "admin", 
                    "fabric-equipment"
                },
                new AciPropertyMeta[] {
                    CntMeta, 
                    DnMeta, 
                    IndexMeta, 
                    LastCollOffsetMeta, 
                    ModTsMeta, 
                    PwmAvgMeta, 
                    PwmMaxMeta, 
                    PwmMinMeta, 
                    PwmSpctMeta, 
                    PwmThrMeta, 
                    PwmTrMeta, 
                    RepIntvEndMeta, 
                    RepIntvStartMeta, 
                    RnMeta, 
                    SpeedAvgMeta, 
                    SpeedMaxMeta, 
                    SpeedMinMeta, 
                    SpeedSpctMeta, 
                    SpeedThrMeta, 
                    SpeedTrMeta, 
                    StatusMeta
                }
        );


    }
}
