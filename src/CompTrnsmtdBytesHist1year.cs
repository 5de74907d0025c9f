/*
 * Holds a read-only snapshot of usage statistics: count, minimum, maximum, average, trend,
 * thresholds and the reporting interval. Static metadata describes each property and the object's
 * naming pattern. LoadFromXml fills the private fields from the attributes of an XML element and
 * sends unknown or unparsable attributes to xtraProperty. It then builds a child object for each
 * nested element through ClassFactory. WriteXml writes the same fields back as attributes,
 * followed by the children. MakeRn builds the object's relative name from index, following the
 * "HDcompTrnsmtdBytes1year-{index}" pattern declared in Meta.
 */
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;



namespace Calranex.Aci
{
    public class CompTrnsmtdBytesHist1year : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml assigns
        /// them.
        /// </summary>
        public CompTrnsmtdBytesHist1year() {}

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo lists this object among
        /// its children. pMo is dereferenced, so passing null throws NullReferenceException.
        /// </summary>
        public CompTrnsmtdBytesHist1year(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// Assigns the whole mask instead of OR-ing into it, so dirtyMask0 ends up exactly 0xF
        /// whatever bits it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The new modifier hides an inherited ChildAction member, so code that holds this object
        /// through a ManagedObject reference reaches the base member, not this getter.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
             }
        }
                /// <summary>
                /// Every property from here to UsageTr is get-only; within this class the backing
                /// fields are assigned only in LoadFromXml.
                /// </summary>
                public ushort Cnt
        {
            get
            {
                return this.cnt;
             }
        }
                public ushort Index
        {
            get
            {
                return this.index;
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
                public ulong UsageAvg
        {
            get
            {
                return this.usageAvg;
             }
        }
                public ulong UsageMax
        {
            get
            {
                return this.usageMax;
             }
        }
                public ulong UsageMin
        {
            get
            {
                return this.usageMin;
             }
        }
                public ushort UsageSpct
        {
            get
            {
                return this.usageSpct;
             }
        }
                public string UsageThr
        {
            get
            {
                return this.usageThr;
             }
        }
                /// <summary>
                /// Unlike the other usage figures, which are unsigned, this one is a long and is
                /// parsed with ToInt64, so negative values load without error.
                /// </summary>
                public long UsageTr
        {
            get
            {
                return this.usageTr;
             }
        }
                private string childAction;
                private ushort cnt;
                private ushort index;
                private uint lastCollOffset;
                private string modTs;
                private string repIntvEnd;
                private string repIntvStart;
                private ulong usageAvg;
                private ulong usageMax;
                private ulong usageMin;
                private ushort usageSpct;
                private string usageThr;
                private long usageTr;
        
        /// <summary>
        /// Holds the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        

        /// <summary>
        /// Each property descriptor starts with the property name, the XML attribute name, the CLR
        /// type, the version and the access type; the later arguments vary per property.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Index is the only property with Naming access, and MakeRn formats its value into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month 01-12, day 00-31, "T", hours
        /// 00-23, minutes and seconds 00-59, optional three-digit fraction after a dot, and an
        /// optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as "created,deleted", and
        /// also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one final name, so up to 58 entries. Apart from "defaultValue" and
        /// "unspecified", each name joins a statistic kind with a level, such as "maxCrit,avgWarn".
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Gives the class name, the XML element name WriteXml uses, the rn pattern and the 15
        /// property descriptors. Dn, Rn and Status are listed here, but their fields (dn, rn,
        /// status) are not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytesHist1year", "compTrnsmtdBytesHist1year", "HDcompTrnsmtdBytes1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta} );

        private const uint FLD_MASK0 = 0xFU;
        /// <summary>
        /// AddChild only appends to the child list and does not set the parent link the pMo
        /// constructor sets. The WriteXml overload passes the element name from Meta to the named
        /// overload.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdBytesHist1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing, not even an empty element.
            // Every attribute below is written only for All, so under Dirty a dirty object emits a
            // bare element holding just its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert formats numbers without culture-specific separators, which is what lets
            // LoadFromXml parse them back with the matching XmlConvert methods.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((this.cnt)));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((this.index)));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((this.lastCollOffset)));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, the rn written is the text after the last slash of
            // dn. For example, a dn of "x/y/HDcompTrnsmtdBytes1year-3" gives
            // "HDcompTrnsmtdBytes1year-3".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString((this.usageAvg)));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString((this.usageMax)));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString((this.usageMin)));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString((this.usageSpct)));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageThr", this.usageThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString((this.usageTr)));
            // Children must be written after every attribute, because attributes cannot follow
            // child content within an element.
            childWriteXml(w,option);
            w.WriteEndElement();
            }

        /// <summary>
        /// The reader must be positioned on the element's start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute node
            // IsEmptyElement no longer describes the element.
            bool skipped = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // A numeric value that fails to parse throws before the assignment. An example is
                // "cnt" set to "70000", which overflows ushort, or to a non-number. The field then
                // keeps its old value, and the raw text goes to xtraProperty.
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "index":
                        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Same fallback as in WriteXml, so it depends on attribute order: if an
                        // empty rn comes before dn, dn is still null and rn stays empty. The
                        // balancing group d tracks open square brackets, so slashes inside
                        // brackets are ignored. A dn of "a/b[c/d]" gives "b[c/d]"; a dn with no
                        // unbracketed slash is returned whole.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "usageAvg":
                        this.usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageMax":
                        this.usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageMin":
                        this.usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageSpct":
                        this.usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usageThr":
                        this.usageThr = r.Value;
                        break;
                    case "usageTr":
                        this.usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                      // Unknown attributes are stored under their name with the first letter
                      // uppercased, so "foo" becomes "Foo". If Add throws, the catch below stores
                      // the value through the indexer instead.
                      this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                    }
                    }
                catch
                {
                      this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
            }
                // An empty element has no children or end tag to read, so loading ends after the
                // attributes.
                if (skipped) return;
                // Text, whitespace and comments are skipped. Each child element is passed to its
                // own LoadFromXml on the same reader, so the loop resumes after whatever that call
                // consumed. It stops at the first end tag it meets.
                while (r.Read())
                {
                if (r.NodeType == XmlNodeType.EndElement) return;
                    if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so it stays in the list even if
                // its LoadFromXml throws partway through.
                AciBase aci = ClassFactory.CreateObject(r.Name);
                this.child.Add(aci);
                    aci.LoadFromXml(r,Acihandle);
                }
            }

        /// <summary>
        /// For index 7 this returns "HDcompTrnsmtdBytes1year-7".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcompTrnsmtdBytes1year-{0}",  this.index.ToString());
        }

        /// <summary>
        /// Returns the literal "None" whatever the object's state; with no arguments and no braces,
        /// string.Format returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }

}
