/*
 * Holds one read-only record of paired egress and ingress packet counters, read from and written
 * back to the attributes of an XML element named actrlRuleHitHist1w. LoadFromXml fills the private
 * fields from the element's attributes and sends unknown or unconvertible ones to the inherited
 * extra-property store. It then builds nested child objects through ClassFactory. WriteXml
 * reverses this: it emits every attribute only for the All option and then hands the children to
 * childWriteXml. The relative name follows the form HDactrlRuleHit1w-{index}, and when an empty rn
 * arrives it is cut from dn instead, while the static meta tables at the end describe each
 * attribute.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Builds on ManagedObject, from which it inherits the dn, rn, status, child, xtraProperty and
    /// dirtyMask0 members used here. The counter fields change only through LoadFromXml, since
    /// every property this class adds is get-only.
    /// </summary>
    public class ActrlRuleHitHist1w : ManagedObject
    {
        /// <summary>
        /// Holds the same two privilege names that Meta passes to AciMoMeta, but Meta builds its
        /// own array literal, so changing one array does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { 
            "admin", "tenant-security"
         };

        /// <summary>
        /// Filled from the childAction attribute and exposed only through the protected internal
        /// ChildAction property, unlike the public counter properties.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Stored as ushort, so LoadFromXml accepts 0 to 65535 here. A cnt value such as 70000
        /// makes XmlConvert.ToUInt16 throw, and its text lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The egress group below and the ingress group that starts at ingrPktsAvg share one
        /// layout: five ulong counters, a double, a ushort, a threshold string and a signed long.
        /// Each name appears as a field, a property, a LoadFromXml case, a WriteXml block and a
        /// Meta entry, and all of these must be kept in step when one is added or renamed.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsCum;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// Kept as the raw comma-separated text; EgrPktsThrMeta describes the allowed names, but
        /// LoadFromXml does not check the text against them.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// The only signed counter in the egress group, so negative text such as -12 converts here,
        /// while the ulong fields would send it down the catch path.
        /// </summary>
        private long egrPktsTr;
        private ushort index;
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
        /// A uint, so LoadFromXml accepts 0 to 4294967295 for lastCollOffset and sends anything
        /// outside that range to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields are plain strings copied as received. No date parsing
        /// happens, so any text passes through LoadFromXml and WriteXml unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value 15 has its lowest four bits set; MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default and attaches the object to no parent.
        /// </summary>
        public ActrlRuleHitHist1w()
        {
        }

        /// <summary>
        /// Links the two objects both ways: the parent reference is set first, then this object is
        /// added to pMo's own collection. pMo must not be null, because AddManagedObject is called
        /// on it directly.
        /// </summary>
        public ActrlRuleHitHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list without setting mo's parent, unlike the pMo
        /// constructor; LoadFromXml adds parsed children to the same list in the same way.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each public property here returns whatever LoadFromXml last stored. An attribute that
        /// was absent, or whose text failed to convert, leaves the field at its earlier value,
        /// which on a fresh object is 0, 0.0 or null.
        /// </summary>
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
        /// IndexMeta is the one entry marked AccessType.Naming, and MakeRn builds the relative name
        /// from this value; for example, index 3 gives HDactrlRuleHit1w-3.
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
        /// Reads the element the reader is on: first all its attributes, then, unless the element
        /// is empty, every nested element as a child object, stopping at the first end element it
        /// meets. Acihandle is set on this object before any attribute is read and is passed down
        /// to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement only reports the
            // element's state while the reader sits on the element node; once on an attribute it
            // returns false.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // MoveToNextAttribute walks the attributes in document order, so the rn case can use
            // dn only when dn appears earlier in the element.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each matched case ends with continue, which jumps to the next pass of the
                    // while loop. Only names that no case matches fall through to the xtraProperty
                    // line after the switch.
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            this.childAction = r.Value;
                            continue;
                        }
                        case "cnt":
                        {
                            // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                            // outside 0 to 65535, such as -1. The catch then keeps the raw text in
                            // xtraProperty, and cnt keeps its earlier value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            continue;
                        }
                        // Stored exactly as given. The rn case and WriteXml both fall back to
                        // cutting the last path segment out of this value.
                        case "dn":
                        {
                            this.dn = r.Value;
                            continue;
                        }
                        case "egrPktsAvg":
                        {
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "egrPktsCum":
                        {
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "egrPktsMax":
                        {
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "egrPktsMin":
                        {
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "egrPktsPer":
                        {
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "egrPktsRate":
                        {
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            continue;
                        }
                        case "egrPktsSpct":
                        {
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        }
                        case "egrPktsThr":
                        {
                            this.egrPktsThr = r.Value;
                            continue;
                        }
                        case "egrPktsTr":
                        {
                            // Signed, unlike the other ingress counters, so a value such as -12
                            // converts here without reaching the catch.
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            continue;
                        }
                        case "index":
                        {
                            this.index = XmlConvert.ToUInt16(r.Value);
                            continue;
                        }
                        case "ingrPktsAvg":
                        {
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "ingrPktsCum":
                        {
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "ingrPktsMax":
                        {
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "ingrPktsMin":
                        {
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "ingrPktsPer":
                        {
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        case "ingrPktsRate":
                        {
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            continue;
                        }
                        case "ingrPktsSpct":
                        {
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        }
                        case "ingrPktsThr":
                        {
                            this.ingrPktsThr = r.Value;
                            continue;
                        }
                        case "ingrPktsTr":
                        {
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            continue;
                        }
                        case "lastCollOffset":
                        {
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            continue;
                        }
                        case "modTs":
                        {
                            this.modTs = r.Value;
                            continue;
                        }
                        case "repIntvEnd":
                        {
                            this.repIntvEnd = r.Value;
                            continue;
                        }
                        case "repIntvStart":
                        {
                            this.repIntvStart = r.Value;
                            continue;
                        }
                        case "rn":
                        {
                            // When the rn attribute is present but empty and dn was already read,
                            // the name is taken from dn. The pattern consumes the longest prefix
                            // ending in a slash at which square brackets are balanced, and the
                            // replacement removes that prefix. For a/b/HDactrlRuleHit1w-3 the
                            // result is HDactrlRuleHit1w-3. For a/b/x[c/d] the slash inside the
                            // brackets is passed over, giving x[c/d]. A dn with no such slash is
                            // kept whole.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            continue;
                        }
                        case "status":
                        {
                            this.status = r.Value;
                            continue;
                        }
                    }
                    // Any attribute without a matching case is stored here, keyed by
                    // Utils.FirstCharUpper of its name; if Add throws, the catch writes the value
                    // through the indexer instead.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    // Catches every exception from the try, so a conversion failure on a known
                    // attribute never stops loading. The raw text is stored through the indexer
                    // under the same kind of key, and the typed field is left untouched.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Child parsing is skipped for a self-closing element, because no end element follows
            // it and Read would move on into the parent's remaining content.
            if (!isEmptyElement)
            {
                // Text, whitespace and comment nodes are passed over; only element and end-element
                // nodes change what happens.
                while (r.Read())
                {
                    // Relies on each child's LoadFromXml leaving the reader on that child's own
                    // end element; otherwise this loop would return early at a child's end tag.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the type to create. Each child is added to the
                        // list before it loads its own attributes and children, and it receives
                        // the same handle.
                        AciBase childObject = ClassFactory.CreateObject(r.Name);
                        this.child.Add(childObject);
                        childObject.LoadFromXml(r, Acihandle);
                    }
                }
            }
        }

        /// <summary>
        /// Produces the HDactrlRuleHit1w-{index} form from Meta's name template; the default index
        /// 0 gives HDactrlRuleHit1w-0.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDactrlRuleHit1w-{0}", new object[] { this.index.ToString() });
        }

        /// <summary>
        /// string.Format with no placeholders returns its format text unchanged, so the result is
        /// always the literal None, whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// Assigns the whole mask, so bits that dirtyMask0 held before are replaced, not combined.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Supplies the element name actrlRuleHitHist1w and forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "actrlRuleHitHist1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object whose IsDirty returns false writes nothing at all,
            // children included; every other case writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Every attribute is guarded by option == All, so any other option yields a bare
                // element that holds only what childWriteXml emits. Attributes are written in the
                // same alphabetical order as the cases in LoadFromXml.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    // Numbers go through XmlConvert, which formats without regard to the current
                    // culture, so the matching XmlConvert calls in LoadFromXml can read them back.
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
                    // Applies the same dn fallback as LoadFromXml, so an object with an empty rn
                    // still writes a relative name when dn is set. The result is written only, and
                    // the rn field itself stays unchanged.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children are written inside this element after all the attributes, with the same
                // option passed on.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// The meta entries are static data for other code. No method in this class reads them, so
        /// LoadFromXml and WriteXml do not enforce their types, patterns or access kinds.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list of up to 58 of the listed names: at most 57
        /// each followed by a comma, then one optional final name. IngrPktsThrMeta carries the same
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The one entry with AccessType.Naming, matching the {index} placeholder in Meta's name
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same date-time pattern as the two report-interval entries: a four-digit year,
        /// month, day, T, hours, minutes and seconds, then an optional three-digit fraction and an
        /// optional +hh:mm offset. Of the three, only this entry also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only entry marked ReadWrite; its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class and element names, the HDactrlRuleHit1w-{index} name template and the two
        /// privilege names to 27 property entries. childAction, which LoadFromXml and WriteXml both
        /// handle, has no entry among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitHist1w", "actrlRuleHitHist1w", "HDactrlRuleHit1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { 
            CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, 
            EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, 
            IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
         });
    }
}
