/*
 * Holds one read-only statistics record that is filled from an XML element and written back out as
 * one. LoadFromXml copies each known attribute into a field and parses the numeric ones with
 * XmlConvert. Values that fail to parse, and attributes it does not know, go into xtraProperty
 * instead. Each nested element becomes a child object created through ClassFactory. WriteXml emits
 * the same attributes and then the children. The static property metas and Meta describe those
 * attributes, and MakeRn rebuilds the relative name from index using the pattern Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// None of the fields below has a setter, and in this class only LoadFromXml assigns them, so
    /// their values come from parsed XML or stay at their defaults.
    /// </summary>
    public class FabricOverallHealthHist1qtr : ManagedObject
    {
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        /// <summary>
        /// Kept as the raw attribute text; HealthThrMeta describes it as a comma-separated list of
        /// threshold tokens.
        /// </summary>
        private string healthThr;
        /// <summary>
        /// Signed, so it can hold negative values; LoadFromXml parses it with ToSByte, which
        /// accepts -128 to 127.
        /// </summary>
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// These three timestamps stay as strings and are never parsed here; their metas give the
        /// expected text pattern.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, setting the four low bits together (0xf is
        /// binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// propertyIndex is never assigned in this class, so it stays null here.
        /// </summary>
        static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Matches the privilege list passed to Meta, which is also just "admin".
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public FabricOverallHealthHist1qtr()
        {
        }

        /// <summary>
        /// Links both directions: the new object first records pMo as its parent, then pMo adds it
        /// to its own collection. A null pMo therefore fails at the AddManagedObject call at the
        /// latest.
        /// </summary>
        public FabricOverallHealthHist1qtr(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so whatever dirtyMask0 held before is replaced by exactly
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only within the assembly and to derived types. It has no entry in Meta's
        /// property list, yet WriteXml still emits it under the All option.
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

        /// <summary>
        /// Every property meta carries Version102j and the range string "0-4294967295". Only
        /// StatusMeta is ReadWrite and only IndexMeta is Naming; all the others are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to 57 token-plus-comma repetitions followed by one optional bare
        /// token. For example, "maxCrit,avgWarn" matches as one repetition and a final token. Both
        /// parts may also occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Index is the naming property: its value fills the {index} slot of the rn pattern in
        /// Meta, and MakeRn formats it.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern requires a four-digit year, month 01-12, day 00-31, a T, then 24-hour
        /// hh:mm:ss. It allows an optional three-digit fraction and an optional offset written only
        /// with '+'. This meta also lists "defaultValue" and "never", which the two interval metas
        /// do not.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status admits up to three comma-separated words drawn from created, modified and
        /// deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// Ties the class name, the XML element name, the rn pattern and the fifteen property metas
        /// together. The descriptor is OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealthHist1qtr", "fabricOverallHealthHist1qtr", "HDfabricOverallHealth1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[]  { "admin" }, new AciPropertyMeta[]{ CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Only appends: unlike the parenting constructor, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Delegates using the element name that Meta also declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricOverallHealthHist1qtr", option);
        }

        /// <summary>
        /// Attributes are written only under All. Under Dirty, a dirty object still produces its
        /// element and children without attributes, and a clean object produces nothing at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
         if (option == WriteXmlOption.Dirty && !(this.IsDirty()))
         { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("childAction",this.childAction);}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("cnt",System.Xml.XmlConvert.ToString(this.cnt));}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("dn",this.dn);}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("healthAvg",System.Xml.XmlConvert.ToString(this.healthAvg));}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("healthMax",System.Xml.XmlConvert.ToString(this.healthMax));}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("healthMin",System.Xml.XmlConvert.ToString(this.healthMin));}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("healthSpct",System.Xml.XmlConvert.ToString(this.healthSpct));}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("healthThr",this.healthThr);}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("healthTr",System.Xml.XmlConvert.ToString(this.healthTr));}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("index",System.Xml.XmlConvert.ToString(this.index));}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("lastCollOffset",System.Xml.XmlConvert.ToString(this.lastCollOffset));}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("modTs",this.modTs);}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("repIntvEnd",this.repIntvEnd);}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("repIntvStart",this.repIntvStart);}
            // If rn is unset but dn is set, rn is derived by dropping everything up to the last
            // '/' that lies outside square brackets. The balancing group d counts open brackets,
            // and (?(d)(?!)) rejects a '/' while any bracket is still open. For example,
            // "topology/HDfabricOverallHealth1qtr-3" gives "HDfabricOverallHealth1qtr-3", and
            // "a/b-[x/y]" gives "b-[x/y]". With no qualifying '/', the regex does not match and dn
            // is written unchanged.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("status",this.status);}
            // Children come after every attribute, since XmlWriter accepts attributes only before
            // an element's content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
         // Captured before the attribute loop, because once the reader sits on an attribute node
         // IsEmptyElement no longer describes the element.
         bool empty = r.IsEmptyElement;
            // The same handle is also passed to every child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        {
                            try
                            {
                                // A value that fails to parse, whether non-numeric or out of range
                                // like "70000" for this ushort, throws. The catch then stores the
                                // raw text in xtraProperty, keyed by Utils.FirstCharUpper of the
                                // attribute name, and leaves cnt at its previous value (0 on a new
                                // object).
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            }
                            catch
                            {
                                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "healthAvg":
                        {
                            try
                            {
                                // Same fallback as cnt; ToByte accepts 0-255, so "256" ends up in
                                // xtraProperty and healthAvg keeps its old value.
                                this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            }
                            catch
                            {
                                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        break;
                    case "healthMax":
                        {
                            try
                            {
                                this.healthMax = System.Xml.XmlConvert.ToByte(r.Value);
                            }
                            catch
                            {
                                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        break;
                    case "healthMin":
                        {
                            try
                            {
                                this.healthMin = System.Xml.XmlConvert.ToByte(r.Value);
                            }
                            catch
                            {
                                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        break;
                    case "healthSpct":
                        {
                            try
                            {
                                // ushort range 0-65535; anything outside it takes the xtraProperty
                                // path.
                                this.healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            }
                            catch
                            {
                                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        break;
                    case "healthThr":
                        this.healthThr = r.Value;
                        break;
                    case "healthTr":
                        {
                            try
                            {
                                // With ToSByte, "-5" is stored, while "200" exceeds 127 and goes
                                // to xtraProperty.
                                this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            }
                            catch
                            {
                                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        break;
                    case "index":
                        {
                            try
                            {
                                // A failure here leaves index unchanged, and MakeRn then formats
                                // that old value.
                                this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            }
                            catch
                            {
                                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        break;
                    case "lastCollOffset":
                        {
                            try
                            {
                                // uint covers 0-4294967295, the same span as the range string in
                                // LastCollOffsetMeta.
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            }
                            catch
                            {
                                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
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
                        // The derivation reads this.dn as set so far. It therefore applies only
                        // when the dn attribute precedes an empty rn attribute in document order.
                        // Otherwise the empty value is stored as given.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    // Unrecognised attributes are kept under the same key transformation as parse
                    // failures rather than being dropped.
                    default:
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // A self-closing element has no end tag, so reading on would consume nodes that belong
            // to the parent.
            if (empty)
            { return; }
            // Text, whitespace and other non-element nodes are skipped. The first EndElement
            // reached ends this element. That relies on each child's LoadFromXml leaving the
            // reader on that child's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                { break; }
                if (r.NodeType != XmlNodeType.Element)
                { continue; }
                // The element name alone selects the type. The cast throws InvalidCastException if
                // the created object is not an AciBase. The child is added to the list before its
                // own content is loaded.
                var mo = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, index 7 gives "HDfabricOverallHealth1qtr-7", the same shape as Meta's
            // rn pattern.
            return string.Format("HDfabricOverallHealth1qtr-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
          // The format string has no placeholders, so the result is always "topology", regardless
          // of the object's state.
          return string.Format("topology");
        }
}
}
