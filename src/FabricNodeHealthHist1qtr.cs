/*
 * Holds one read-only record of node health statistics (count, average, maximum, minimum,
 * threshold flags, trend and reporting interval), identified by a numeric index. Data comes in
 * through LoadFromXml, which parses each XML attribute into a typed field, sends unknown or
 * unparsable attributes to xtraProperty, and then builds child objects through ClassFactory.
 * WriteXml sends the same fields back out as attributes, then the children, and can skip objects
 * that are not dirty. Static metadata records each property's type, access kind and allowed value
 * pattern. MakeRn and MakePDn give the naming pieces, built from the index and a fixed parent.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Instances are filled only from XML or by the parent-linking constructor, because every data
    /// property exposes a getter alone.
    /// </summary>
    public class FabricNodeHealthHist1qtr : ManagedObject
    {
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The byte-typed statistics accept 0 to 255 only; a larger or negative value fails in
        /// XmlConvert and ends up in xtraProperty instead.
        /// </summary>
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        /// <summary>
        /// Signed, so the trend can hold -128 to 127, unlike the unsigned health fields.
        /// </summary>
        private sbyte healthTr;
        /// <summary>
        /// Naming key: MakeRn turns this value into the relative name.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Value 15 sets the four lowest bits of dirtyMask0 and nothing else.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 15;
        public static string[] AccessPrivilege = new string[1] { "admin" };
        /// <summary>
        /// Each entry gives the display name, the XML attribute name, the CLR type, the version,
        /// the access kind, two optional bounds, a value pattern and two string arrays; only Dn and
        /// Rn fill the bounds, with 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?((uint) 0), new uint?((uint) 256), null, new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 comma-terminated flag names followed by one optional name,
        /// so a list of up to 58 names, and the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });
        /// <summary>
        /// The only property marked Naming; it fills the {index} slot in the relative-name template
        /// held by Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });
        /// <summary>
        /// Timestamp form YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an optional
        /// +hh:mm offset; this is the only entry whose first string array is not empty, listing
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[2] { "defaultValue", "never" }, new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[1] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?((uint) 0), new uint?((uint) 256), null, new string[0], new string[1] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property; its pattern allows up to three of created, modified or
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[1] { "0-4294967295" });
        /// <summary>
        /// Lists 15 property metadata entries; childAction is read and written as XML but has no
        /// entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealthHist1qtr", "fabricNodeHealthHist1qtr", "HDfabricNodeHealth1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[1] { "admin" }, new AciPropertyMeta[15] { FabricNodeHealthHist1qtr.CntMeta, FabricNodeHealthHist1qtr.DnMeta, FabricNodeHealthHist1qtr.HealthAvgMeta, FabricNodeHealthHist1qtr.HealthMaxMeta, FabricNodeHealthHist1qtr.HealthMinMeta, FabricNodeHealthHist1qtr.HealthSpctMeta, FabricNodeHealthHist1qtr.HealthThrMeta, FabricNodeHealthHist1qtr.HealthTrMeta, FabricNodeHealthHist1qtr.IndexMeta, FabricNodeHealthHist1qtr.LastCollOffsetMeta, FabricNodeHealthHist1qtr.ModTsMeta, FabricNodeHealthHist1qtr.RepIntvEndMeta, FabricNodeHealthHist1qtr.RepIntvStartMeta, FabricNodeHealthHist1qtr.RnMeta, FabricNodeHealthHist1qtr.StatusMeta });
        private static Dictionary<string, int> propertyIndex;

        public FabricNodeHealthHist1qtr()
        {
        }

        /// <summary>
        /// Links both ways: this object records its parent, and the parent records this object, so
        /// pMo must not be null.
        /// </summary>
        public FabricNodeHealthHist1qtr(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask instead of OR-ing it, so any earlier dirty bits in dirtyMask0 are
        /// replaced by exactly the four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FabricNodeHealthHist1qtr.FLD_MASK0;
        }

        /// <summary>
        /// Has no setter; its value can come only from the childAction attribute in LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public ushort Cnt
        {
            get { return this.cnt; }
        }

        public byte HealthAvg
        {
            get { return this.healthAvg; }
        }

        public byte HealthMax
        {
            get { return this.healthMax; }
        }

        public byte HealthMin
        {
            get { return this.healthMin; }
        }

        public ushort HealthSpct
        {
            get { return this.healthSpct; }
        }

        public string HealthThr
        {
            get { return this.healthThr; }
        }

        public sbyte HealthTr
        {
            get { return this.healthTr; }
        }

        public ushort Index
        {
            get { return this.index; }
        }

        public uint LastCollOffset
        {
            get { return this.lastCollOffset; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string RepIntvEnd
        {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// Unlike the parent-linking constructor, this only appends to the child list and does not
        /// set the child's parent; a child that is not an AciBase makes the cast throw.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name that LoadFromXml input carries for this type, so output can be
        /// read back by the same parser.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricNodeHealthHist1qtr", option);
        }

        /// <summary>
        /// With Dirty and a clean object, nothing is written, not even the element or its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only for All; with Dirty on a dirty object, just the element
            // wrapper and its children appear.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
                // XmlConvert formats numbers in invariant culture, so output does not depend on
                // the machine locale.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
                w.WriteAttributeString("dn", this.dn);
                w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(this.healthAvg));
                w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(this.healthMax));
                w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(this.healthMin));
                w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(this.healthSpct));
                w.WriteAttributeString("healthThr", this.healthThr);
                w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(this.healthTr));
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
                w.WriteAttributeString("modTs", this.modTs);
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
                // If rn is empty but dn is set, rn is derived from dn: the balancing-group regex
                // removes everything through the last slash outside square brackets. For example,
                // "sys/HDfabricNodeHealth1qtr-3" gives "HDfabricNodeHealth1qtr-3", while
                // "a/b-[x/y]" gives "b-[x/y]" because the inner slash is at bracket depth 1. A dn
                // with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after the attributes and get the same option, so a Dirty pass
            // filters each child on its own dirty state.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, because once the reader is on an
            // attribute it no longer reports the element's emptiness.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each case ends with continue, so every attribute is handled once and the switch
            // never falls through.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "cnt":
                            // XmlConvert throws on non-numeric or out-of-range text, for example
                            // "70000" for a ushort, and the catch below then keeps the raw string.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "healthAvg":
                            this.healthAvg = XmlConvert.ToByte(r.Value);
                            continue;
                        case "healthMax":
                            this.healthMax = XmlConvert.ToByte(r.Value);
                            continue;
                        case "healthMin":
                            this.healthMin = XmlConvert.ToByte(r.Value);
                            continue;
                        case "healthSpct":
                            this.healthSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "healthThr":
                            this.healthThr = r.Value;
                            continue;
                        case "healthTr":
                            this.healthTr = XmlConvert.ToSByte(r.Value);
                            continue;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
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
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element; if rn comes first and is empty, it stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        default:
                            // Unknown attributes are kept with their first letter upper-cased; if
                            // Add throws, the catch writes the same key through the indexer, which
                            // overwrites any earlier value.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch
                {
                    // Seems that type declared in model and what is returned are different
                    // add to extra
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmptyElement) return;
            // Reads until this element's end tag; text, whitespace and other node kinds are
            // skipped.
            while (r.Read())
            {
                switch (r.NodeType)
                {
                    case XmlNodeType.Element:
                        // The child type is picked from the element name, and the child is added
                        // to the list before it parses its own attributes and children, which
                        // nests through the same pattern.
                        AciBase o = ClassFactory.CreateObject(r.Name);
                        this.child.Add(o);
                        o.LoadFromXml(r, Acihandle);
                        break;
                    case XmlNodeType.EndElement:
                        return;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// With index 7 this yields "HDfabricNodeHealth1qtr-7", the same form as the template in
        /// Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDfabricNodeHealth1qtr-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed parent name "sys" no matter what state the object is in.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("sys"); ;
        }
    }
}
