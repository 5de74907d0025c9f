/*
 * Holds one record of counters over a reporting interval: a sample count, normalized minimum,
 * average, maximum, spread, signed trend, a threshold list and the interval's start and end, and
 * carries it to and from XML. LoadFromXml fills the private fields from attributes, keeps unknown
 * or unparsable attributes as strings, and recursively builds child objects through ClassFactory.
 * WriteXml emits the same attributes and then the children, but only under the All option. Every
 * public property is a getter, and the fields are assigned only while loading. MakeRn derives the
 * relative name from index, MakePDn gives a fixed parent name, and the static metas describe each
 * property and the class as a whole.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System;
using System.Linq;
using System.ComponentModel;
using System.Dynamic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using RuntimeBinderException = Microsoft.CSharp.RuntimeBinder.RuntimeBinderException;
namespace Calranex.Aci
{
    /// <summary>
    /// An instance is identified within its parent by index, which is the only naming property and
    /// the only input to MakeRn.
    /// </summary>
    public class EqptcapacityPolEntryHist15min : ManagedObject
    {
        /// <summary>
        /// Leaves every own field at its default, zero for numbers and null for strings, until
        /// LoadFromXml fills them.
        /// </summary>
        public EqptcapacityPolEntryHist15min(): base()
        {
        }
        
        /// <summary>
        /// Links both ways in a set order: the parent is recorded on this object first, and then
        /// this object is registered with the parent. pMo must not be null, since AddManagedObject
        /// is called on it.
        /// </summary>
        public EqptcapacityPolEntryHist15min(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);      
        }
        
        
        /// <summary>
        /// Overwrites dirtyMask0 with every bit of FLD_MASK0 at once rather than setting one
        /// field's bit.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// The properties only read; the backing fields below are assigned solely in LoadFromXml,
        /// so their values always come from parsed XML.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public byte NormalizedAvg { get { return normalizedAvg; } }
        public byte NormalizedMax { get { return normalizedMax; } }
        public byte NormalizedMin { get { return normalizedMin; } }
        public ushort NormalizedSpct { get { return normalizedSpct; } }
        public string NormalizedThr { get { return normalizedThr; } }
        public sbyte NormalizedTr { get { return normalizedTr; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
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
        /// <summary>
        /// 0x0f sets the low four bits; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent
        /// constructor, this only appends to the child list and calls no SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Supplies the element name that Meta also records for this class, so callers need not
        /// pass it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) 
        {
            WriteXml(w,"eqptcapacityPolEntryHist15min", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) 
        {
            // With Dirty, a clean object writes nothing at all, children included. A dirty one
            // still gets its element, but every attribute below is guarded by All, so in that mode
            // only what childWriteXml emits appears inside it.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return; 
        
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {
                // A null string field is written as an empty attribute rather than being left out.
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert, which formats them independently of
                // culture and matches the XmlConvert parsing in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if(option == WriteXmlOption.All)
            {
                // normalizedTr is signed, so a value such as -5 is written as "-5" and read back
                // by ToSByte.
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if(option == WriteXmlOption.All)
            {
                // Mirrors the load rule: with no rn but a dn such as
                // "sys/eqptcapacity/HDeqptcapacityPolEntry15min-3", the written rn becomes
                // "HDeqptcapacityPolEntry15min-3", since the pattern strips everything up to the
                // last slash.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end tag, because attributes
            // cannot follow child content.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed down to every child loaded below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = (r.Value);
                            break;
                
                        case "cnt":
                            // XmlConvert throws on text that is not a number or does not fit the
                            // type; cnt="70000" is above 65535, for example. The catch below then
                            // keeps the raw text, and the field keeps its previous value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                
                        case "dn":
                            dn = (r.Value);
                            break;
                
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                
                        case "modTs":
                            modTs = (r.Value);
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
                            normalizedThr = (r.Value);
                            break;
                
                        case "normalizedTr":
                            normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                
                        case "repIntvEnd":
                            repIntvEnd = (r.Value);
                            break;
                
                        case "repIntvStart":
                            repIntvStart = (r.Value);
                            break;
                
                        case "rn":
                            // This depends on attribute order: dn is used only if its attribute
                            // came earlier. When rn arrives first, dn still holds whatever it had
                            // before. An empty rn is kept as given if dn is empty too.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                
                        case "status":
                            status = (r.Value);
                            break;
                
                        default:
                            // Attributes with no field of their own are kept as strings keyed by
                            // the name passed through Utils.FirstCharUpper, so they are not
                            // dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A value that failed to parse is stored by indexer under the same kind of
                    // key, which also replaces any earlier entry with that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content; reading on would take the following sibling
            // nodes as children and consume the parent's end tag.
            if (empty) return;
            while(r.Read())
            {
                // An end tag reached here is this element's own, because each child's LoadFromXml
                // consumes its own content before control returns.
                if(r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between child elements are skipped.
                if(r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the concrete type from the element name. The child is added
                // before it is loaded, so it stays in the list even if its loading throws, and
                // that exception is not caught here.
                AciBase ChildObject = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)ChildObject);
                ChildObject.LoadFromXml(r,Acihandle);
            }
        }
        
        public override string MakeRn() 
        {
            // Index 12 gives "HDeqptcapacityPolEntry15min-12"; this is the same pattern and
            // {index} slot that Meta records.
            string RnPattern = @"HDeqptcapacityPolEntry15min-{index}";
            StringBuilder RnBuilder = new StringBuilder(RnPattern);
            RnBuilder.Replace(@"{index}",index.ToString());
            return RnBuilder.ToString();
        }
        /// <summary>
        /// Returns the same constant for every instance, regardless of index or dn.
        /// </summary>
        public string MakePDn() 
        {
            return "sys/eqptcapacity";
        }
        /// <summary>
        /// The new modifier hides the base class's AccessPrivilege, so code that reaches it through
        /// ManagedObject sees the base array, not this one.
        /// </summary>
        public static new string[] AccessPrivilege = {"admin",};
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} , new string[]{@"0-4294967295"});
        /// <summary>
        /// This is the only property marked Naming, and it matches the {index} slot in the rn
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{@"0-4294967295"});
        /// <summary>
        /// Besides a timestamp in the pattern's year-month-day, T, hour:minute:second form with
        /// optional milliseconds and offset, modTs also accepts the two listed constant names.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
        , new[]{"defaultValue","never",} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{@"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list: up to 57 items, each followed by a comma, and
        /// then an optional last item without one.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
        , new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
        , new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
        , new string[]{} , new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} , new string[]{@"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
        , new string[]{} , new string[]{@"0-4294967295"});

        #region Datamembers
        /// <summary>
        /// Ties together, in one object, the class name, its XML element name, the rn pattern,
        /// OutputOnly access, the admin privilege and the property metas defined above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntryHist15min", "eqptcapacityPolEntryHist15min"
            ,@"HDeqptcapacityPolEntry15min-{index}", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[]{}, new []{@"admin",}, new AciPropertyMeta[]{CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,NormalizedAvgMeta,NormalizedMaxMeta,NormalizedMinMeta,NormalizedSpctMeta,NormalizedThrMeta,NormalizedTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,});
        #endregion
        #region MoDatabase
        static Dictionary<string, int> propertyIndex;
        #endregion Mo_Database
    }
}
#pragma warning restore 1591
