/*
 * Holds one read-only record that is filled from XML and written back to XML. LoadFromXml copies
 * each known attribute into a private field, parsing the numeric ones with XmlConvert. It stores
 * unknown or unparsable attributes in xtraProperty, and it builds child objects through
 * ClassFactory for nested elements. WriteXml writes the same fields back as attributes, then the
 * children, all inside one element. MakeRn and MakePDn build the naming strings from index and a
 * fixed parent path, and the static Meta fields describe every property and the class for code
 * that reads metadata.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Aci;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Dynamic;

namespace Calranex.Aci
{
    //| Access Privileges: admin
    public class EqptcapacityPolEntryHist1qtr : ManagedObject
    {
        // PROPERTIES

        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text outside 0-65535 makes the parse throw; the
        /// field then keeps its old value and the raw text goes to xtraProperty under "Cnt".
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn turns index 3 into "HDeqptcapacityPolEntry1qtr-3", so two records
        /// under the same parent are told apart only by this number.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The byte fields accept only 0-255 from XML; anything else falls into the catch in
        /// LoadFromXml.
        /// </summary>
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        /// <summary>
        /// Signed, so the parsed text must lie in -128..127.
        /// </summary>
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// MarkDirty copies this into dirtyMask0, setting its low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        private static Dictionary<string, int> propertyIndex;

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: the strings null and the numbers zero, until
        /// LoadFromXml runs.
        /// </summary>
        public EqptcapacityPolEntryHist1qtr()
        {
            // Default constructor
        }

        /// <summary>
        /// Links both ways, recording the parent and then adding this object to the parent's
        /// children, so pMo must not be null.
        /// </summary>
        public EqptcapacityPolEntryHist1qtr(ManagedObject pMo)
        {
            // Constructor with Parent
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        #region Interface Members

        /// <summary>
        /// Marks the object dirty by assigning the mask outright rather than OR-ing it in, so any
        /// earlier bits in dirtyMask0 are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion 

        #region Public Accessors 

        // REGULAR PROPERTY ACCESSORS
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Like the other accessors, this has no setter; the value changes only through
        /// LoadFromXml.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }

        public ushort Index
        {
            get { return index; }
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

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        #endregion


        /// <summary>
        /// Appends without checking for null or duplicates; the same object added twice is written
        /// twice by WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        // Method used to write xml representation of MO's present in imdata with plugin format from server
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name, so output made through this overload can be read back
            // by matching that name.
            WriteXml(w, "eqptcapacityPolEntryHist1qtr", option);
        }

        // Method used to write xml representation of MO's present in outputs with plugin format from server
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so for a dirty object in Dirty mode
            // only an empty element wrapping the children is written.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, matching the XmlConvert parsing in
                // LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr));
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
                // With rn empty and dn set, rn is derived by cutting dn up to its last slash
                // outside square brackets. The greedy loop backtracks to a "/" where the balancing
                // group d is empty. So "sys/eqptcapacity/HDeqptcapacityPolEntry1qtr-3" gives
                // "HDeqptcapacityPolEntry1qtr-3", and "a/b-[x/y]" gives "b-[x/y]" because the
                // bracketed slash is at depth one.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children go after all attributes, because attributes cannot be written once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method used to read xml representation of MO's present in the class with plugin format from server
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits attributes in document order, so a field that depends on another, as rn does
            // on dn, sees only the values read before it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A malformed or out-of-range value throws FormatException or
                            // OverflowException here, which the catch below handles.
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
                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Falls back to dn only if dn came earlier in the element; if rn comes
                            // first, dn is still its prior value and an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes not named above are kept under a name with its first
                            // letter upper-cased, so "fooBar" becomes "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception error)
                {
                    // Reached when a conversion fails: the typed field is left unchanged and the
                    // raw text is kept under the upper-cased name, using the indexer so an
                    // existing entry is overwritten.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // nodes that follow it.
            if (empty) return;
            // Assumes each child's LoadFromXml leaves the reader at that child's own end, so the
            // first end element seen here closes this element.
            while (r.Read())
            {
                // End of Element
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes inside the element are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Do Nothing
                }
                else
                {
                    AciBase c;
                    // The element name alone picks the class; the child is added to child before
                    // it loads its own attributes and subtree.
                    c = ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    c.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Built only from index, so it must agree with the
            // "HDeqptcapacityPolEntry1qtr-{index}" pattern given in Meta.
            return string.Format("HDeqptcapacityPolEntry1qtr-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
            // Returns the same parent path for every instance, whatever its fields hold.
            return string.Format("sys/eqptcapacity");
        }

        /// <summary>
        /// The new modifier hides the base class field of the same name.
        /// </summary>
        public static new string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property's metadata pairs its accessor name with its XML attribute name, its type
        /// and its access type; cnt, for instance, is read-only.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property marked Naming, which matches its use in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts YYYY-MM-DDThh:mm:ss with optional three-digit milliseconds and an
        /// optional +hh:mm offset, and the array lists "defaultValue" and "never" as further
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The value is a comma-separated list of threshold names: up to 57 entries each followed
        /// by a comma, then at most one final entry.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only read-write property, holding up to three of created, modified and deleted
        /// separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata ties the XML element name and the rn pattern to the property metadata
        /// above, and lists all fifteen of those property entries in one array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntryHist1qtr", "eqptcapacityPolEntryHist1qtr", "HDeqptcapacityPolEntry1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
