/*
 * Holds one read-only eqptcapacityPolEntry1h record as a managed object. Its values arrive only
 * through LoadFromXml, which parses each XML attribute into a typed field and builds child objects
 * from nested elements. They leave through WriteXml, which writes them back as attributes of one
 * element followed by the children. Static metadata describes every property with its XML name,
 * type, access and value pattern, and getter-only properties expose the fields. MarkDirty sets the
 * dirty mask, and WriteXml in Dirty mode skips the element whenever IsDirty reports false.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Class to represent EqptcapacityPolEntry1h
    /// </summary>
    public class EqptcapacityPolEntry1h: ManagedObject
    {
        #region PropertyConstants

        #endregion PropertyConstants

        #region MoMeta

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, field type,
        /// version constant and access type. The two numbers after the access type are set only for
        /// Dn and Rn (0 and 256). The slot after them holds a value pattern or null.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes timestamps such as 2000-01-31T23:59:59, with an optional
        /// three-digit fraction and an optional +HH:MM offset. The "defaultValue"/"never" pair
        /// after it is the only such pair in this class.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",@"never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 comma-terminated names plus at most one more, so a value is
        /// a comma-separated list of up to 58 names from the set. Every part is optional, so an
        /// empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only property with ReadWrite access. Its pattern admits up to three of
        /// created, modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Meta ties the class to its XML element name, marks it OutputOnly, requires the admin
        /// privilege and lists all seventeen property metas in alphabetical order. A new property
        /// needs its meta added to this array too.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntry1h", "eqptcapacityPolEntry1h", "CDeqptcapacityPolEntry1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,NormalizedAvgMeta,NormalizedLastMeta,NormalizedMaxMeta,NormalizedMinMeta,NormalizedSpctMeta,NormalizedThrMeta,NormalizedTrMeta,NormalizedTrBaseMeta,NormalizedTtlMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}) ;
        #endregion MoMeta

        #region PropertyMeta
        /// <summary>
        /// Holds the same single privilege that is passed to Meta, so the two must be changed
        /// together.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        #endregion PropertyMeta

        #region Constructors

        /// <summary>
        /// Leaves every field at its default (0 or null) until LoadFromXml fills it.
        /// </summary>
        public EqptcapacityPolEntry1h()
        {
        }

        public EqptcapacityPolEntry1h(ManagedObject pMo) // Constructor to create a child mo and attach it to parent
        {
            // The parent link is set before the object joins the parent's collection, so the
            // parent never holds this child without the link in place.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion Constructors

        #region Readers & Writers

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own XML element name; the overload below lets a caller choose
            // another name.
            WriteXml(w, "eqptcapacityPolEntry1h", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode writes nothing at all when IsDirty() is false. Every attribute below is
            // guarded by WriteXmlOption.All, so any other option produces only the start tag, the
            // children and the end tag.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", ChildAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant text that LoadFromXml parses back with
                // XmlConvert.ToUInt16, so a cnt of 1200 round-trips as "1200".
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
                // normalizedTr is the only signed byte field, so a value such as -5 is written as
                // "-5". LoadFromXml reads it back with ToSByte, which accepts -128 to 127.
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // normalizedTtl is a long, the widest numeric field here.
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. A balancing group counts
                // '[' against ']' and requires the count to be zero at the cut. The greedy match
                // then removes everything through the last '/' outside brackets. For dn
                // "a/b[x/y]/c" it removes "a/b[x/y]/" and writes "c". If no such '/' exists,
                // Regex.Replace returns dn unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
                        if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children come after all attributes because XmlWriter cannot add attributes once a
            // child element has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports true only while
            // the reader sits on the element node itself.
            bool IsEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try covers each attribute on its own, so one bad value does not stop the
                // rest from loading.
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on non-numeric text or text outside
                            // 0-65535, such as "70000". The catch then keeps the raw text in
                            // xtraProperty, and cnt keeps its earlier value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedLast":
                            this.normalizedLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "normalizedTrBase":
                            this.normalizedTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedTtl":
                            this.normalizedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback uses dn as it stands when this attribute is read. If rn
                            // comes before dn in the element, dn has not been set from this
                            // element yet.
                            this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Attributes not known to this class are kept as text, keyed by their
                            // name as returned from Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                  }
                }
                catch
                {
                    // Stores the raw text through the indexer, which replaces an existing key.
                    // This covers failed conversions and any exception from Add in the default
                    // branch.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Reading on would consume
            // nodes that belong to the parent.
            if (IsEmptyElement) 
                return;

            // The loop stops at the first end tag it meets. Each child's LoadFromXml must
            // therefore leave the reader on that child's own end tag or empty element, so the end
            // tag found here is this element's.
            while (r.Read())
            {
                // Text, comments and whitespace between children are skipped; only elements become
                // objects.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                  continue;
                // The element name chooses the class to create. The child joins the collection
                // before it is loaded, so it stays there even if loading it throws.
                AciBase _AciBase = ClassFactory.CreateObject(r.Name);
                child.Add(_AciBase);
                _AciBase.LoadFromXml(r, Acihandle);
            }
        }

        #endregion Readers & Writers

        #region Methods
        /// <summary>
        /// Returns the same parent dn, "sys/eqptcapacity", for every instance, whatever its own dn
        /// or rn. string.Format with no arguments returns the text as is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }
        #endregion Methods

        #region Fields
        
        private string childAction;
        /// <summary>
        /// Each field's type matches the typeof in its meta, and only LoadFromXml assigns them.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the low four bits; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        #region PropertyFieldCountAndMask
        private static Dictionary<string, int> propertyIndex;

        #endregion PropertyFieldCountAndMask
        #endregion Fields

        #region ChildProperty


        #endregion ChildProperty

        #region Properties
        
        /// <summary>
        /// Only protected internal because WriteXml needs it; it has no public getter.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public byte NormalizedAvg { get { return normalizedAvg; } }
        public byte NormalizedLast { get { return normalizedLast; } }
        public byte NormalizedMax { get { return normalizedMax; } }
        public byte NormalizedMin { get { return normalizedMin; } }
        public ushort NormalizedSpct { get { return normalizedSpct; } }
        public string NormalizedThr { get { return normalizedThr; } }
        public sbyte NormalizedTr { get { return normalizedTr; } }
        public byte NormalizedTrBase { get { return normalizedTrBase; } }
        public long NormalizedTtl { get { return normalizedTtl; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        #endregion Properties

        #region Child Management

		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. The
			// child is only added to the collection; no parent link is set here.
			child.Add((AciBase)mo);
		}
        #endregion Child Management    
        #region Mark Dirty
        public override void MarkDirty() {
            // Overwrites the mask rather than OR-ing into it, so every bit in FLD_MASK0 ends up
            // set whatever was set before.
            dirtyMask0 = FLD_MASK0;
        }

        #endregion Mark Dirty    
        
    }
}
