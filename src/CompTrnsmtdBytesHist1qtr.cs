/*
 * Holds one read-only usage-statistics record (count, average, minimum, maximum, spread, trend,
 * threshold names and interval timestamps) and converts it to and from XML. LoadFromXml copies
 * each known attribute into its typed field, parsing numbers with XmlConvert and storing unknown
 * or unparseable attributes in xtraProperty. It then builds each child element through
 * ClassFactory and loads it recursively with the same handle. WriteXml writes the attributes only
 * when the option is All and then hands off to childWriteXml. The static metadata lists the
 * properties, and the naming pattern in Meta is the one MakeRn fills in from index.
 */
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Text.RegularExpressions;

	///<summary>
	/// A class that represents most Managed Object in the ACI system.
	///</summary>
    public class CompTrnsmtdBytesHist1qtr : ManagedObject
    {
		/// <summary>
		/// Raw attribute text, stored and written back unchanged; it is not listed in Meta's
		/// property array.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so text outside 0–65535 throws in LoadFromXml and ends
		/// up in xtraProperty while this field keeps its old value.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// The naming value: MakeRn puts it into the rn, so index 7 gives
		/// "HDcompTrnsmtdBytes1qtr-7".
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		/// <summary>
		/// The three timestamp fields are stored as plain strings; LoadFromXml does not check them
		/// against the patterns in their metadata.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The three usage fields use ulong and are parsed with ToUInt64, so a negative value such
		/// as "-1" throws and goes to xtraProperty.
		/// </summary>
		private ulong usageAvg;
		private ulong usageMax;
		private ulong usageMin;
		private ushort usageSpct;
		private string usageThr;
		/// <summary>
		/// The only signed numeric field, parsed with ToInt64, so negative values load normally.
		/// </summary>
		private long usageTr;

        /// <summary>
        /// 15 is binary 1111, so assigning it sets the four low bits of the dirty mask at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;

        /// <summary>
        /// Holds the same single privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern needs a four-digit year, month 01–12, day 00–31, hour 00–23, minutes and
        /// seconds 00–59. It also allows an optional three-digit fraction and an optional +hh:mm
        /// offset. The string array lists two extra accepted names beside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property. The pattern allows up to three comma-separated words from
        /// created, modified and deleted, such as "created,modified"; because every part is
        /// optional, it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 threshold names: 57 repeats that
        /// each end with a comma, plus one optional final name.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml, the rn pattern whose {index}
        /// placeholder MakeRn fills, OutputOnly access and the admin privilege to the property
        /// metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytesHist1qtr", "compTrnsmtdBytesHist1qtr", "HDcompTrnsmtdBytes1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta });

        static Dictionary<string, int> propertyIndex;

        public CompTrnsmtdBytesHist1qtr () : base () 
        { 
        }

        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object in pMo's
        /// collection; a null pMo throws at the AddManagedObject call.
        /// </summary>
        public CompTrnsmtdBytesHist1qtr (ManagedObject pMo) : base() 
        { 
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this); 
        }

        public override void MarkDirty() 
        {
            // Assigns rather than ORs, so every bit in FLD_MASK0 is set whatever the mask held
            // before.
            dirtyMask0 = FLD_MASK0;
        }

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

        public long UsageTr
        {
            get
            {
                return this.usageTr;
            }
        }

        public void AddChild(ManagedObject mo) 
        {
            // Appends to the inherited child list without setting a parent, unlike the
            // parent-taking constructor.
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Uses the same element name as Meta's XML name, so output written here can be read
            // back by element name.
            WriteXml(w, "compTrnsmtdBytesHist1qtr", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its children. A dirty
            // object writes an element with no attributes, because every attribute below is
            // guarded by All, followed by its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);

            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));

            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));

            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));

            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);

            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);

            // When rn is empty and dn is set, the regex removes everything up to the last '/' that
            // is outside square brackets. The balancing group d counts '[' and ']', and (?(d)(?!))
            // rejects a match while a bracket is open. For example, "a/b-[x/y]/c" becomes "c"
            // because the slash inside the brackets is skipped.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All) w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));

            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));

            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));

            if (option == WriteXmlOption.All) w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));

            if (option == WriteXmlOption.All) w.WriteAttributeString("usageThr", this.usageThr);

            if (option == WriteXmlOption.All) w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before moving to attributes: once the reader is on an attribute node,
            // IsEmptyElement reports false, so an empty element would look like it has content.
            bool isEmpty = r.IsEmptyElement;

            // Set before any child is created; the same handle is passed down to every child's
            // LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
                // Any parse failure, whether bad format or overflow, is caught per attribute, so
                // one bad value does not stop the rest from loading. For example, cnt="70000"
                // leaves cnt unchanged and stores "70000" under "Cnt".
                try 
                {
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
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

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // Applies the same bracket-aware dn trimming as WriteXml, using the dn
                            // as it stands when this attribute is reached, so a dn attribute that
                            // comes later is not used.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "usageAvg":
                            this.usageAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageMax":
                            this.usageMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageMin":
                            this.usageMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageSpct":
                            this.usageSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "usageThr":
                            this.usageThr = r.Value;
                            break;

                        case "usageTr":
                            this.usageTr = XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // letter capitalised. If Add throws, the catch below stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch 
                {
                    // Also catches failures from the default branch, so the indexer here replaces
                    // any value Add could not insert.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag; calling Read here would move into the
            // next sibling's nodes.
            if (isEmpty) return;
            
            while(r.Read()) 
            {
                // The first end tag reached belongs to this element. This depends on each child's
                // LoadFromXml leaving the reader on that child's own end tag, as this class's
                // version does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Skips text, whitespace, comments and other non-element nodes between children.
                if(r.NodeType != XmlNodeType.Element) continue;

                // The concrete type is chosen from the element name, and the child is added to the
                // list before its own attributes and children are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Fills the {index} placeholder of Meta's rn pattern; a ushort's text has no
            // separators, so index 12 gives "HDcompTrnsmtdBytes1qtr-12".
            return string.Format("HDcompTrnsmtdBytes1qtr-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so the result is always the literal "None",
            // whatever the object's fields hold.
            return string.Format("None");
        }
    }
}
