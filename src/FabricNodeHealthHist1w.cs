/*
 * Holds one weekly node-health history record that is read from XML and written back to XML; a
 * program cannot set its values directly. The static meta entries describe each property's
 * attribute name, type, access mode and value pattern, and Meta ties them to the class name and
 * the naming template. LoadFromXml fills the private fields from the element's attributes and
 * builds child objects from nested elements. WriteXml emits those fields again, and MakeRn and
 * MakePDn rebuild the naming from index and a fixed parent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class FabricNodeHealthHist1w : ManagedObject
    {
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each meta entry pairs a property name with its XML attribute name, its CLR type and its
        /// access mode. Every entry here is ReadOnly except Index (Naming) and Status (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names, each
        /// followed by a comma, then at most one more, for up to 58 in all. The empty string also
        /// matches, because both parts may repeat zero times.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only Naming property; its value fills the {index} slot of the template in
        /// Meta and the suffix built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a year-month-day, a 'T', hours:minutes:seconds, then an optional
        /// three-digit fraction and an optional +hh:mm offset; months run 01-12 and hours 00-23.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to three of created, modified or deleted may appear, separated by commas, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The rn template "HDfabricNodeHealth1w-{index}" matches the string MakeRn builds, and the
        /// property list gives every meta entry declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealthHist1w", "fabricNodeHealthHist1w", "HDfabricNodeHealth1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        /// <summary>
        /// MarkDirty stores this mask in dirtyMask0 in one step, rather than setting single field
        /// bits.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// These backing fields have getters only, and in this class only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private static Dictionary<string, int> propertyIndex;
        public FabricNodeHealthHist1w()
        {
        }
        /// <summary>
        /// The parent is set on this object before the object is added to the parent's children, so
        /// the link is in place on both sides once the constructor returns.
        /// </summary>
        public FabricNodeHealthHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Assigning replaces whatever dirtyMask0 held before, so IsDirty then reports this
            // object as changed.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        
        public byte HealthAvg
        {
            get
            {
                return healthAvg;
            }
        }
        
        public byte HealthMax
        {
            get
            {
                return healthMax;
            }
        }
        
        public byte HealthMin
        {
            get
            {
                return healthMin;
            }
        }
        
        public ushort HealthSpct
        {
            get
            {
                return healthSpct;
            }
        }
        
        public string HealthThr
        {
            get
            {
                return healthThr;
            }
        }
        
        public sbyte HealthTr
        {
            get
            {
                return healthTr;
            }
        }
        
        public ushort Index
        {
            get
            {
                return index;
            }
        }
        
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        /// <summary>
        /// The cast to AciBase throws if mo is not one, and in that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// The element name is fixed to the class's XML name; the overload below lets callers
        /// choose another.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricNodeHealthHist1w", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that has not changed writes nothing, not even an empty
            // element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is written only for All. A dirty object written with any other
            // option therefore gets an element with no attributes, and only its children follow.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthThr", healthThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty, it is derived from dn by removing everything up to the last '/'
            // outside square brackets; the balancing group d counts open brackets. Example: dn
            // "sys/HDfabricNodeHealth1w-3" gives "HDfabricNodeHealth1w-3". If dn has no such '/',
            // nothing matches and dn is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && 
                        !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children are written after all attributes and before the end tag, so each child
            // element nests inside this one.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before the reader moves onto the attributes, because on
            // an attribute node it no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are handled in document order, and each match overwrites the
                    // field it names.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;

                            break;
                        case "cnt":
                            // If a value does not parse or does not fit the field's type, the
                            // field keeps its earlier value and the catch below stores the raw
                            // text instead. Example: healthAvg="300" overflows a byte, so the text
                            // "300" goes to xtraProperty under "HealthAvg".
                            cnt = XmlConvert.ToUInt16(r.Value);

                            break;
                        case "dn":
                            dn = r.Value;

                            break;
                        case "healthAvg":
                            healthAvg = XmlConvert.ToByte(r.Value);

                            break;
                        case "healthMax":
                            healthMax = XmlConvert.ToByte(r.Value);

                            break;
                        case "healthMin":
                            healthMin = XmlConvert.ToByte(r.Value);

                            break;
                        case "healthSpct":
                            healthSpct = XmlConvert.ToUInt16(r.Value);

                            break;
                        case "healthThr":
                            healthThr = r.Value;

                            break;
                        case "healthTr":
                            healthTr = XmlConvert.ToSByte(r.Value);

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
                        case "repIntvEnd":
                            repIntvEnd = r.Value;

                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;

                            break;
                        case "rn":
                            // The fallback uses dn as it stands at this point, so it uses the
                            // document's dn only when the dn attribute comes before rn in the
                            // element.
                            rn = string.IsNullOrEmpty(r.Value) && 
                            !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                            break;
                        case "status":
                            status = r.Value;

                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // upper-cased. If Add throws, for example on a repeated name, the
                            // catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The indexer overwrites any earlier entry with the same name rather than
                    // failing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on from here would
            // consume nodes that belong to the parent.
            if (empty)
                return;
            // The loop ends at the first end tag it meets. That tag is this element's own only if
            // each child's LoadFromXml has consumed its subtree through that child's end tag.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace and other non-element nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child's type is chosen from its tag name. Each child is added to the list
                // before it loads, so it keeps its place even if its own loading fails.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                // The same handle is passed down, so the whole subtree shares the handle set on
                // this object.
                childMo.LoadFromXml(r, Acihandle);
            }
            
        }

        public override string MakeRn()
        {
            // Example: index 3 gives "HDfabricNodeHealth1w-3", the same form as the template in
            // Meta.
            string ret = $"HDfabricNodeHealth1w-{index.ToString()}";
            return ret;
        }

        public string MakePDn()
        {
            // The parent dn is the fixed string "sys" for every record, whatever its index.
            return $"sys";
        }
    }
}
