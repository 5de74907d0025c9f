/*
 * Holds one set of egress and ingress packet statistics (average, cumulative, max, min, per, rate,
 * percentage, threshold, trend) and interval timestamps read from an XML element, and writes them
 * back out. LoadFromXml is the only code here that gives the fields values. It maps each known
 * attribute to a typed field, sends unknown or unparsable ones to xtraProperty, and builds nested
 * elements as children through ClassFactory. WriteXml reverses this under a WriteXmlOption and
 * uses the dn, rn, status, child and dirty-mask state held by the base type. The static meta
 * fields at the end describe each property and the naming format that MakeRn follows.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Xml;

    /// <summary>
    /// The fields used here but not declared here (dn, rn, status, child, xtraProperty and
    /// dirtyMask0) belong to the base type chain, so this class does not set their storage or
    /// defaults.
    /// </summary>
    public class ActrlRuleHitHist5min : ManagedObject
    {
        /// <summary>
        /// childAction is read and written as an attribute like the others, but it has no
        /// AciPropertyMeta entry in Meta, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Only MarkDirty uses this constant, and it assigns the whole value to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// cnt and index are ushort, so LoadFromXml accepts only 0 to 65535 for them. A larger or
        /// negative value makes XmlConvert throw, and the text lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The egress counters are ulong, so a value such as "-1" fails to parse and is kept as
        /// text in xtraProperty. The field then keeps its old value, which is 0 on a fresh object.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsCum;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        /// <summary>
        /// The rate is a double read and written with XmlConvert, which uses invariant formatting
        /// and accepts the XML forms INF, -INF and NaN.
        /// </summary>
        private double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// The threshold is kept as one raw string and is never split; EgrPktsThrMeta describes it
        /// as a comma-separated list of threshold names.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// In each group the trend is the only signed counter (long), so it alone can hold a
        /// negative parsed value.
        /// </summary>
        private long egrPktsTr;
        private ushort index;
        /// <summary>
        /// Same layout and parse rules as the egress group above, filled from the ingr* attributes.
        /// </summary>
        private ulong ingrPktsAvg;
        private ulong ingrPktsCum;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        /// <summary>
        /// uint, so XmlConvert rejects values below zero or above 4294967295, and those go to
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps stay strings, and nothing here parses them as dates, so any
        /// attribute text is stored and written back as it is.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) and attaches the object
        /// to no parent.
        /// </summary>
        public ActrlRuleHitHist5min()
        {
        }

        /// <summary>
        /// Links both ways: it first records pMo as this object's parent, then asks pMo to add this
        /// object to its own collection.
        /// </summary>
        public ActrlRuleHitHist5min(ManagedObject pMo)
        {
            base.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends mo to this object's child list only; unlike the constructor that takes a parent,
        /// it does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Expects r on this element's start tag. On return r is on the matching end tag, or, for
        /// an empty element, still on the element or its last attribute, so a parent's read loop
        /// moves on to the next sibling.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes because XmlReader reports IsEmptyElement only
            // while positioned on the element node. After MoveToNextAttribute it would be false,
            // and an empty element such as <x a="1"/> would be read past its end.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child's LoadFromXml below.
            base.SetHandle(Acihandle);
            // Attributes are visited once, in document order. A field whose attribute is absent
            // keeps its current value, so loading into an already filled object merges rather than
            // resets.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each case ends in continue, which skips the xtraProperty line after the
                    // switch; only names with no case reach it.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;

                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            continue;

                        case "dn":
                            this.dn = r.Value;
                            continue;

                        case "egrPktsAvg":
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "egrPktsMax":
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "egrPktsMin":
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            continue;

                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            continue;

                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            continue;

                        case "egrPktsTr":
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            continue;

                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            continue;

                        case "ingrPktsAvg":
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "ingrPktsMax":
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "ingrPktsMin":
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            continue;

                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            continue;

                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            continue;

                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            continue;

                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            continue;

                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "modTs":
                            this.modTs = r.Value;
                            continue;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            continue;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            continue;

                        case "rn":
                            // When rn is empty and dn is known, rn is dn minus everything up to
                            // its last slash outside square brackets. Group d counts open
                            // brackets, and (?(d)(?!)) refuses a slash while one is open. Example:
                            // dn "a/[b/c]/HDactrlRuleHit5min-3" gives "HDactrlRuleHit5min-3". A dn
                            // with no such slash is left whole. dn is used only if its attribute
                            // came earlier or it was already set.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            continue;

                        case "status":
                            // Stored as given; StatusMeta describes it as a comma list of created,
                            // modified and deleted.
                            this.status = r.Value;
                            continue;
                    }
                    // Unknown names are stored under their name with the first letter raised by
                    // Utils.FirstCharUpper, so "fooBar" becomes key "FooBar". If this Add throws,
                    // the catch below stores the same pair through the indexer instead.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
                catch
                {
                    // A value that XmlConvert cannot parse, such as "abc" for cnt or a number
                    // above 65535 for a ushort, throws here; the raw text then goes to
                    // xtraProperty and the typed field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // An empty element has no content, so reading further would consume the parent's
            // following nodes.
            if (!isEmptyElement)
            {
                // The loop stops at the first EndElement it meets, which is this element's own end
                // tag, because each child's LoadFromXml consumes its subtree through its end tag.
                // Text, comment and whitespace nodes are passed over.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name chooses the class. The child is added before it loads,
                        // so it stays in the list even if its LoadFromXml throws partway through.
                        AciBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, Acihandle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, in the "HDactrlRuleHit5min-{index}" form
        /// given in Meta, without reading rn or dn. For example, index 7 gives
        /// "HDactrlRuleHit5min-7", and a default index gives "HDactrlRuleHit5min-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDactrlRuleHit5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments returns its format text, so this returns "None" whatever
        /// the object holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// Uses the element name that also appears as the second argument of Meta and that
        /// LoadFromXml's callers read.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "actrlRuleHitHist5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty() is false writes nothing, not even its
            // children; every other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Every attribute is written only when option is All; for any other option the
                // element carries no attributes of its own and only its children are written.
                if (option == WriteXmlOption.All)
                {
                    // Attributes go out in alphabetical order of name, the same order as the cases
                    // in LoadFromXml, so dn is written before rn and a reload sees dn first.
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    // Numbers go through XmlConvert, so the text uses the invariant forms that
                    // LoadFromXml's XmlConvert calls parse back.
                    w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(this.egrPktsAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(this.egrPktsMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(this.egrPktsMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));
                }
                if (option == WriteXmlOption.All)
                {
                    // Written verbatim, exactly as loaded, without checking it against
                    // EgrPktsThrMeta's pattern.
                    w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("index", XmlConvert.ToString(this.index));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(this.ingrPktsAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(this.ingrPktsMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(this.ingrPktsMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));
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
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                }
                if (option == WriteXmlOption.All)
                {
                    // Same dn-based fallback as in LoadFromXml: a null or empty rn with a set dn
                    // writes dn's last top-level segment, and the stored rn field is not changed.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children come after all attributes because XmlWriter takes attributes only
                // before any element content; the same option is passed on to childWriteXml.
                this.childWriteXml(w, option);
                // Always closes the element, so a non-All write of an object with no children
                // gives an empty element.
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining the two, so any other bits in
        /// the mask are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// None of these properties has a setter, so in this class their values change only through
        /// another LoadFromXml call.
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

        public ulong EgrPktsAvg
        {
            get
            {
                return this.egrPktsAvg;
            }
        }

        public ulong EgrPktsCum
        {
            get
            {
                return this.egrPktsCum;
            }
        }

        public ulong EgrPktsMax
        {
            get
            {
                return this.egrPktsMax;
            }
        }

        public ulong EgrPktsMin
        {
            get
            {
                return this.egrPktsMin;
            }
        }

        public ulong EgrPktsPer
        {
            get
            {
                return this.egrPktsPer;
            }
        }

        /// <summary>
        /// Returns the rate exactly as parsed; nothing here computes it from the other counters.
        /// </summary>
        public double EgrPktsRate
        {
            get
            {
                return this.egrPktsRate;
            }
        }

        public ushort EgrPktsSpct
        {
            get
            {
                return this.egrPktsSpct;
            }
        }

        public string EgrPktsThr
        {
            get
            {
                return this.egrPktsThr;
            }
        }

        public long EgrPktsTr
        {
            get
            {
                return this.egrPktsTr;
            }
        }

        /// <summary>
        /// Index is the property IndexMeta marks as Naming, and it is the only value MakeRn uses.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public ulong IngrPktsAvg
        {
            get
            {
                return this.ingrPktsAvg;
            }
        }

        public ulong IngrPktsCum
        {
            get
            {
                return this.ingrPktsCum;
            }
        }

        public ulong IngrPktsMax
        {
            get
            {
                return this.ingrPktsMax;
            }
        }

        public ulong IngrPktsMin
        {
            get
            {
                return this.ingrPktsMin;
            }
        }

        public ulong IngrPktsPer
        {
            get
            {
                return this.ingrPktsPer;
            }
        }

        public double IngrPktsRate
        {
            get
            {
                return this.ingrPktsRate;
            }
        }

        public ushort IngrPktsSpct
        {
            get
            {
                return this.ingrPktsSpct;
            }
        }

        public string IngrPktsThr
        {
            get
            {
                return this.ingrPktsThr;
            }
        }

        public long IngrPktsTr
        {
            get
            {
                return this.ingrPktsTr;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returned as raw text; an attribute that does not fit ModTsMeta's pattern is still
        /// returned unchanged.
        /// </summary>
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

        /// <summary>
        /// A public static array that is not readonly, holding the same two role names that Meta
        /// receives in its own array, so changing elements here does not alter Meta.
        /// </summary>
        public static string[] AccessPrivilege =  new string[] {"admin", "tenant-security"};
        /// <summary>
        /// Each property meta names the C# property, the XML attribute, the CLR type, a version and
        /// an access kind. Index is Naming, Status is ReadWrite, and every other property here is
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 comma-terminated threshold names and then an optional final
        /// name, so at most 58 names, for example "avgMajor,rateHigh". It also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Naming access ties index to the {index} placeholder in Meta's relative-name format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is year-month-day, "T", then hour:minute:second, with an optional
        /// three-digit fraction and an optional offset written only with "+". Only ModTs passes the
        /// extra list holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Rn and Dn are the only metas that pass 0 and 0x100 in the slots where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to two comma-terminated entries from created, modified and deleted, then an
        /// optional third, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// The class meta gives the relative-name format that MakeRn fills, OutputOnly access, the
        /// same two roles, and the property metas listed in alphabetical order of XML name, without
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitHist5min", "actrlRuleHitHist5min", "HDactrlRuleHit5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
