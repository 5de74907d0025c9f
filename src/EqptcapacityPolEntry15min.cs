/*
 * Holds one read-only record of fifteen-minute capacity figures that is filled from the attributes
 * of an XML element and can be written back out as the same element. LoadFromXml copies each known
 * attribute into a typed field and keeps unknown or unparsable ones in xtraProperty. It then
 * builds child objects through ClassFactory for any nested elements. WriteXml emits those
 * attributes, followed by the children, inside one element. The static AciPropertyMeta entries
 * describe each property's type, access and value pattern, and Meta gathers them for the class.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// The property getters here have no setters, so within this class the fields are assigned only
    /// in LoadFromXml.
    /// </summary>
    public class EqptcapacityPolEntry15min : ManagedObject
    {
       

        public EqptcapacityPolEntry15min() { }
        /// <summary>
        /// Links both ways: the parent is recorded on this object, and this object is then
        /// registered with the parent.
        /// </summary>
        public EqptcapacityPolEntry15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege that is passed to Meta below; keep the two in step.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing it in, so every bit of FLD_MASK0 ends up set
            // whatever the mask held before.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Fifteen is binary 1111, so MarkDirty sets the lowest four bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;


        #region Properties

        /// <summary>
        /// Read from XML like the fields below, but exposed only to derived classes and the same
        /// assembly.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The field type limits parsing: XmlConvert.ToUInt16 rejects a value such as 70000, which
        /// then ends up in xtraProperty through the catch in LoadFromXml.
        /// </summary>
        private ushort cnt; //<read from XML> 
        private uint lastCollOffset; //<read from XML> 
        private string modTs; //<read from XML> 
        /// <summary>
        /// As a byte this holds 0 to 255; a negative or larger attribute fails to parse and goes to
        /// xtraProperty.
        /// </summary>
        private byte normalizedAvg; //<read from XML> 
        private byte normalizedLast; //<read from XML> 
        private byte normalizedMax; //<read from XML> 
        private byte normalizedMin; //<read from XML> 
        private ushort normalizedSpct; //<read from XML> 
        private string normalizedThr; //<read from XML> 
        /// <summary>
        /// The only signed byte field, so it accepts -128 to 127, while the other byte fields
        /// reject any negative text.
        /// </summary>
        private sbyte normalizedTr; //<read from XML> 
        private byte normalizedTrBase; //<read from XML> 
        /// <summary>
        /// Parsed as a 64-bit signed value, the widest numeric field here.
        /// </summary>
        private long normalizedTtl; //<read from XML> 
        private string repIntvEnd; //<read from XML> 
        private string repIntvStart; //<read from XML> 

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        public ushort Cnt
        {
            get { return cnt; }
        }
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public byte NormalizedAvg
        {
            get { return normalizedAvg; }
        }
        public byte NormalizedLast
        {
            get { return normalizedLast; }
        }
        public byte NormalizedMax
        {
            get { return normalizedMax; }
        }
        public byte NormalizedMin
        {
            get { return normalizedMin; }
        }
        public ushort NormalizedSpct
        {
            get { return normalizedSpct; }
        }
        public string NormalizedThr
        {
            get { return normalizedThr; }
        }
        public sbyte NormalizedTr
        {
            get { return normalizedTr; }
        }
        public byte NormalizedTrBase
        {
            get { return normalizedTrBase; }
        }
        public long NormalizedTtl
        {
            get { return normalizedTtl; }
        }
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary>
        ///Add the supplied Managed Objects to the hierarchy
        /// <example >
        /// <code>
        /// T1.AddChild(T2);
        /// </code>
        /// </example >
        /// <param name="mo" type="ManagedObject">T2 Managed obj</param>
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Unlike the parent-taking constructor, this only appends to child and sets no parent
            // link on mo.
            child.Add(mo);
        }
        #endregion

        #region Read/Write XML
        /// <summary>
        ///Writes the Configurations to xml
        /// <example >
        ///  <code>
        ///  EqptcapacityPolEntry15min.WriteXml(XMLWriter w);
        ///  </code>
        /// </example>
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            // Uses the element name that also appears as the second name in Meta, so output can be
            // read back under the same name.
            WriteXml(w, "eqptcapacityPolEntry15min", option);
        }

        /// <summary>
        ///Writes the Configurations to xml
        /// <example >
        ///  <code>
        ///  EqptcapacityPolEntry15min.WriteXml(XMLWriter w,localName);
        ///  </code>
        /// </example>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // With the Dirty option and no dirty bits, nothing at all is written, not even
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Every attribute below is guarded by WriteXmlOption.All, so any other option writes
            // this element with no attributes, only its children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert formats culture-independently; the casts do not change the value because
            // each field already has that type.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)this.cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString((byte)this.normalizedAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString((byte)this.normalizedLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString((byte)this.normalizedMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString((byte)this.normalizedMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString((UInt16)this.normalizedSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString((sbyte)this.normalizedTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString((byte)this.normalizedTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString((Int64)this.normalizedTtl));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The regex removes everything
            // up to and including the last '/' that lies outside square brackets. The balancing
            // group d counts open brackets, and (?(d)(?!)) rejects any prefix that ends inside
            // one. Example: "a/b[c/d]" gives "b[c/d]", because the slash after "a" is the last one
            // at bracket depth zero.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            //---Write child in case of backup---
            childWriteXml(w, option);

            // Closed after childWriteXml so the children nest inside this element.
            w.WriteEndElement();

        }
        /// <summary>
        ///Reads the Configurations from xml
        /// <example >
        ///  <code>
        ///  EqptcapacityPolEntry15min.LoadFromXml(XMLReader r);
        ///  </code>
        /// </example>
        /// </summary>

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop: once the reader sits on an attribute node,
            // IsEmptyElement reports false.
            Boolean empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            // Each attribute is handled on its own, so a bad value affects only that attribute.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A parse failure (bad format or out of range) jumps to the catch, leaving the
                    // field at its previous value.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // Example: cnt="70000" overflows UInt16, so cnt keeps its old value and
                        // xtraProperty gets "Cnt" = "70000".
                        case "cnt":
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
                            // Derives rn from dn only if the dn attribute came earlier in the
                            // element; otherwise dn still holds whatever it had before this call.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown names are stored with their first letter raised; if Add
                            // fails, for example on a repeated key, the catch stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    //handle unknown properties
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so nothing is left to read.
            if (empty) return;
            AciBase mo = null;
            // Read first leaves the attribute the loop stopped on. The first end tag met is this
            // element's own, because each child's LoadFromXml consumes its own content before
            // returning.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                //---For loading the child objects in backup---
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The object is created from the element name alone and added to child before it
                // loads, with no parent link set.
                mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);

            }
        }

       

        #endregion Read/Write Xml

        #region SYSTEM_MANAGED

        /// <summary>
        /// Always returns the fixed path "sys/eqptcapacity"; String.Format with no arguments hands
        /// back its format text, and the initial empty string is overwritten.
        /// </summary>
        public string MakePDn()
        {
            String pDn = "";
            pDn = String.Format("sys/eqptcapacity");
            return pDn;
        }

        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, its .NET type and its
        /// access; the other positional values are passed to AciPropertyMeta unchanged.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern describes four-digit year, month, day, a 'T', then hours, minutes and
        /// seconds, with optional three-digit fractions and an optional +hh:mm offset; the extra
        /// strings "defaultValue" and "never" are also carried.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(UInt16),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern describes a comma-separated list of the named threshold values: up to 57
        /// names each followed by a comma, then at most one more.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(Int64),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Shares the timestamp pattern of ModTsMeta; RepIntvStartMeta below uses the same one.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Like DnMeta, this passes 0 and 256 where the other entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The only entry marked ReadWrite; its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Declared after every entry it lists because static fields are initialized in textual
        /// order; moving it above them would place nulls in its array. It lists seventeen property
        /// entries and marks the class OutputOnly with the "admin" privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntry15min", "eqptcapacityPolEntry15min", "CDeqptcapacityPolEntry15min",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
         );
        #endregion //SYSTEM_MANAGED
    }
}
