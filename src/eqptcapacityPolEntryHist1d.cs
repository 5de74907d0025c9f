/*
 * Models one read-only record of counters, normalized byte values, a threshold-state string and
 * interval timestamps, kept in a tree of ManagedObject parents and children. LoadFromXml is the
 * only code here that fills the private fields. It reads each attribute of an
 * eqptcapacityPolEntryHist1d element, parks unknown or unparsable ones in xtraProperty, then
 * builds nested elements as children through ClassFactory. WriteXml reverses this, writing the
 * fields as attributes only for WriteXmlOption.All and recursing into children. MakeRn names the
 * object from index, and the static metas describe each attribute's type, access and allowed
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptcapacityPolEntryHist1d : ManagedObject
    {
        /// <summary>
        /// None of these fields has a setter, and neither constructor assigns them, so a new
        /// instance holds defaults (0 or null) until LoadFromXml runs.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        private const uint FLD_MASK0 = (uint)0x000f;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves the object without a parent and with all fields at their defaults.
        /// </summary>
        public EqptcapacityPolEntryHist1d()
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as parent, then registers this object among pMo's
        /// children; a null pMo fails at the AddManagedObject call at the latest.
        /// </summary>
        public EqptcapacityPolEntryHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        public override void MarkDirty()
        {
	        // This is a plain assignment, not an OR, so the low four bits of dirtyMask0 are set
	        // and any other bit is cleared.
	        dirtyMask0 = FLD_MASK0;
	        
        }

        protected internal string ChildAction { get { return childAction; }}

        public ushort Cnt { get { return cnt; }}

        public ushort Index { get { return index; }}

        public uint LastCollOffset { get { return lastCollOffset; }}

        public string ModTs { get { return modTs; }}

        public byte NormalizedAvg { get { return normalizedAvg; }}

        public byte NormalizedMax { get { return normalizedMax; }}

        public byte NormalizedMin { get { return normalizedMin; }}

        public ushort NormalizedSpct { get { return normalizedSpct; }}

        /// <summary>
        /// Normalized Collection State
        /// </summary>
        public string NormalizedThr { get { return normalizedThr; }}

        /// <summary>
        /// The only signed field; LoadFromXml accepts -128 to 127 for it.
        /// </summary>
        public sbyte NormalizedTr { get { return normalizedTr; }}

        public string RepIntvEnd { get { return repIntvEnd; }}

        public string RepIntvStart { get { return repIntvStart; }}

        /// <summary>
        /// Appends with no duplicate check and, unlike the parent-taking constructor, sets no
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the same element name that Meta gives as this class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityPolEntryHist1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
	        // With the Dirty option a clean object writes nothing, not even an empty element. A
	        // dirty one gets an element with no attributes, since every attribute below is written
	        // only for All, plus whatever childWriteXml writes.
	        if (option == WriteXmlOption.Dirty && !IsDirty())
	        {
		        return;
		        
	        }	
	        w.WriteStartElement(localName);
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);}
	        // Numbers go through XmlConvert.ToString, which formats independently of culture, so
	        // the matching XmlConvert calls in LoadFromXml can read them back.
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", dn);}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("index", XmlConvert.ToString(index));}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("normalizedThr", normalizedThr);}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("repIntvEnd", repIntvEnd);}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("repIntvStart", repIntvStart);}
	        // When rn is empty but dn is set, the regex removes everything up to and including the
	        // last '/' that is not inside square brackets. The balancing group d counts open '['
	        // and (?(d)(?!)) rejects a '/' while one stays open. For example
	        // sys/eqptcapacity/HDeqptcapacityPolEntry1d-3 yields HDeqptcapacityPolEntry1d-3, and
	        // a/b[x/y] yields b[x/y]. A dn with no such '/' is written whole, and the rn field
	        // itself is not changed.
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) ? (string.IsNullOrEmpty(dn) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);}
	        if (option == WriteXmlOption.All) {w.WriteAttributeString("status", status);}
	        // Children are written inside this element after all attributes, so the end tag must
	        // follow them.
	        childWriteXml(w, option);
	        w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
	        // This is read before the attribute loop because, once the reader sits on an
	        // attribute, IsEmptyElement no longer describes the element. A self-closing element
	        // has no end tag, so reading on would consume the parent's following content.
	        bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
		                // Malformed or out-of-range numbers throw here. For example, cnt="70000"
		                // overflows ushort, and the catch below then leaves cnt unchanged and
		                // keeps "70000" in xtraProperty instead.
		                cnt = XmlConvert.ToUInt16(r.Value);
		                break;
	                case "dn":
		                dn = r.Value;
		                break;
	                case "index":
		                index = XmlConvert.ToUInt16(r.Value);
		                break;
	                case "lastCollOffset":
		                lastCollOffset = XmlConvert.ToUInt32(r.Value);
		                break;
	                case "modTs":
		                modTs = r.Value;
		                break;
	                case "normalizedAvg":
		                normalizedAvg = XmlConvert.ToByte(r.Value);
		                break;
	                case "normalizedMax":
		                normalizedMax = XmlConvert.ToByte(r.Value);
		                break;
	                case "normalizedMin":
		                normalizedMin = XmlConvert.ToByte(r.Value);
		                break;
	                case "normalizedSpct":
		                normalizedSpct = XmlConvert.ToUInt16(r.Value);
		                break;
	                case "normalizedThr":
		                normalizedThr = r.Value;
		                break;
	                case "normalizedTr":
		                normalizedTr = XmlConvert.ToSByte(r.Value);
		                break;
	                case "repIntvEnd":
		                repIntvEnd = r.Value;
		                break;
	                case "repIntvStart":
		                repIntvStart = r.Value;
		                break;
	                case "rn":
		                // This depends on attribute order: the dn fallback works only if dn was
		                // already set, for instance read earlier in this loop. If rn is empty and
		                // dn is still empty, rn takes the empty value as given.
		                rn = string.IsNullOrEmpty(r.Value) ? (string.IsNullOrEmpty(dn) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
		                break;
	                case "status":
		                status = r.Value;
		                break;
	                
		                default:
		                // Add throws if the key is already in xtraProperty; the catch then
		                // overwrites the entry instead.
		                xtraProperty.Add((Utils.FirstCharUpper(r.Name)), r.Value);
		                break;
	                }
                }
                catch
                {
	                // Catches any exception from the conversions or Add above, so one bad
	                // attribute does not stop the load; the indexer keeps the raw text, adding or
	                // replacing.
	                xtraProperty[(Utils.FirstCharUpper(r.Name))] = r.Value;
                }
	            
            }

            if (isEmpty)
            {
	            return;
	            
            }
            // Each Read moves to the next node. The first EndElement met is taken as this
            // element's own closing tag, which holds provided each child's LoadFromXml stops on
            // its own end tag as this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType != XmlNodeType.Element)
	            {
		            // Text, whitespace, comments and other non-element nodes between children are
		            // skipped.
		            continue;
	            }
                // The element name picks the concrete class. The child is added to child before it
                // loads, and it gets the same handle this object was given.
                AciBase dynChild = ClassFactory.CreateObject((string) r.Name);
                child.Add(dynChild);
                dynChild.LoadFromXml(r, Acihandle);
            }
        }

        public override String MakeRn()
        {
            // Joins the fixed prefix with index in decimal, matching the {index} template in Meta;
            // for example, index 3 gives HDeqptcapacityPolEntry1d-3.
            return string.Format("HDeqptcapacityPolEntry1d-{0}", index.ToString());
        }

         public String MakePDn()
        {
            // Returns a constant; string.Format with no format items just returns its text.
            return string.Format("sys/eqptcapacity");
        }


        /// <summary>
        /// Holds the same single privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Each meta pairs the property name with its XML attribute name, CLR type, version
        /// constant and access type. For Cnt, as for most of them, the three following slots are
        /// null and no pattern is given.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        /// <summary>
        /// Dn and Rn are the only metas that pass numbers, 0 and 256, in the first two of those
        /// slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		         (uint) 0  , 

		        (uint) 256 ,

		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        /// <summary>
        /// Index is the only property with AccessType.Naming, since it supplies the {index} part of
        /// the rn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
		        

		        null,
		        null,
		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a two-digit day up to
        /// 31, then T and hours 00 to 23 with minutes and seconds 00 to 59. An optional three-digit
        /// fraction and an optional +hh:mm offset follow. ModTs alone also lists the words
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        /// <summary>
        /// The pattern describes a comma-separated list of up to 58 of the listed names, and it
        /// also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof (sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		        

		        null,
		        null,
		        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
	        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
		         (uint) 0  , 

		        (uint) 256 ,

		        null, new string[] {}, new string[] {"0-4294967295"}
	        );

        /// <summary>
        /// Status is the only ReadWrite property; its pattern is a comma-separated list of up to
        /// three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
		        

		        null,
		        null,
		        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
	        );
        /// <summary>
        /// Holds the class-level metadata: the XML name, the rn template used by MakeRn, OutputOnly
        /// access, the admin privilege and all fifteen property metas. childAction has no meta
        /// here, although WriteXml and LoadFromXml both handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntryHist1d", "eqptcapacityPolEntryHist1d", "HDeqptcapacityPolEntry1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
	        new string[] {
	        }, new string[]{"admin"}, new AciPropertyMeta[]{
		        CntMeta,
		        DnMeta,
		        IndexMeta,
		        LastCollOffsetMeta,
		        ModTsMeta,
		        NormalizedAvgMeta,
		        NormalizedMaxMeta,
		        NormalizedMinMeta,
		        NormalizedSpctMeta,
		        NormalizedThrMeta,
		        NormalizedTrMeta,
		        RepIntvEndMeta,
		        RepIntvStartMeta,
		        RnMeta,
		        StatusMeta
	        });
    }
}
