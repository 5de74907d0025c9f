/*
 * Models one 15-minute history record of multicast entry capacity as a read-only managed object
 * that is filled from XML and written back to XML. LoadFromXml copies each known attribute into a
 * typed field, keeps unknown or unparsable attributes in xtraProperty, and then builds child
 * objects through ClassFactory. WriteXml emits the same attributes first and the children after
 * them. Static metadata describes every property and the naming template, and MakeRn and MakePDn
 * build the relative and parent names. The private fields of this class are assigned only in
 * LoadFromXml, since every public property is get-only.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class EqptcapacityMcastEntryHist15min : ManagedObject
    {
        /// <summary>
        /// These fields hold the values read from the XML attributes. Text-valued ones stay null
        /// until an attribute supplies them, and numeric ones stay 0.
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
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Lists the same single privilege that Meta declares for this class.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Each descriptor pairs the public name with the XML attribute name and the CLR type.
        /// Index is the only one marked Naming, which matches the {index} slot in Meta's name
        /// template. Status is the only ReadWrite one.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, a T, and 24-hour time with
        /// seconds. It then allows optional three-digit fractional seconds and an optional +hh:mm
        /// offset. ModTs also lists defaultValue and never as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295" });
        /// <summary>
        /// Accepts up to 57 threshold names, each followed by a comma, and then at most one more
        /// name without a comma.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {  "0-4294967295" });
        /// <summary>
        /// Accepts up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {  "0-4294967295" });
        /// <summary>
        /// Class descriptor holding the XML element name used by WriteXml and the relative-name
        /// template that MakeRn fills. It also sets OutputOnly access and lists the 15 property
        /// descriptors in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntryHist15min", "eqptcapacityMcastEntryHist15min", "HDeqptcapacityMcastEntry15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Leaves the object unattached. No parent is set, and the fields keep their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public EqptcapacityMcastEntryHist15min()
        {
        }

        public EqptcapacityMcastEntryHist15min(ManagedObject pMo)
        {
            // Sets the parent link before registering with the parent's children. pMo must not be
            // null, because AddManagedObject is called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the four low bits, giving 15 (binary 1111). The parenthesised shifts are the same
        /// as 1 &lt;&lt; n.
        /// </summary>
        private const UInt32 FLD_MASK0 =
            (1 << 0) | (1) << 1 | (1) << 2 | (1) << 3;

        public override void MarkDirty()
        {
            // Assigns the whole mask rather than OR-ing into it, so any other bits in dirtyMask0
            // are cleared.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and to code in the same assembly.
        /// </summary>
        protected internal String ChildAction
        {
            get { return childAction;}
        }

        /// <summary>
        /// Get-only counters and normalized statistics. The byte-typed values hold 0-255 and
        /// NormalizedTr is signed (-128 to 127), matching the XmlConvert parsers used in
        /// LoadFromXml.
        /// </summary>
        public ushort Cnt
        {
            get {return cnt;}
        }

        public ushort Index
        { 
            get { return this.index;}
        }

        public uint LastCollOffset
        {
            get {return lastCollOffset;}
        }

        /// <summary>
        /// Timestamps are kept as the raw strings from the XML and are not parsed or checked
        /// against the pattern here.
        /// </summary>
        public String ModTs
        {
            get {return modTs;}
        }

        public byte NormalizedAvg
        {
            get {return normalizedAvg;}
        }

        public byte NormalizedMax
        {
            get {return normalizedMax;}
        }

        public byte NormalizedMin
        {
            get {return normalizedMin;}
        }

        public ushort NormalizedSpct
        {
            get {return normalizedSpct;}
        }

        public String NormalizedThr
        {
            get {return normalizedThr;}
        }

        public sbyte NormalizedTr
        {
            get {return normalizedTr;}
        }

        public String RepIntvEnd
        {
            get {return repIntvEnd;}
        }

        public String RepIntvStart
        {
            get {return repIntvStart;}
        }

        /// <summary>
        /// Adds the specified ManagedObject to this instance as a child.
        /// </summary>
        /// <param name="mo">
        /// The child that is to be added.
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not an AciBase. No duplicate or parent
            // check is made here.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes the Xml of this instance using the specified XmlWriter.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter to use when writing this instance as Xml..
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates using the element name that matches Meta's XML name.
            WriteXml(w, "eqptcapacityMcastEntryHist15min", option);
        }

        /// <summary>
        /// Writes the Xml of this instance using the specified XmlWriter and Xml element value.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter to use when writing this instance as Xml.
        /// </param>
        /// <param name="localName">
        /// The name that will be used as the Xml elements.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing at all, not even its
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All. A dirty object in Dirty mode, or any other option,
            // therefore writes a bare element with only its child content.
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
               // Numbers go through XmlConvert, so they are written culture-invariant. For
               // example, cnt 1500 is written as "1500" with no group separators.
               w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
               // normalizedTr is signed, so a value of -5 is written as "-5".
               w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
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
               // When rn is empty but dn is set, rn is derived by stripping dn up to its last
               // slash outside square brackets. The balancing group d counts open brackets, and
               // the conditional rejects a slash while any bracket is open. For dn
               // sys/eqptcapacity/HDeqptcapacityMcastEntry15min-3 this yields
               // HDeqptcapacityMcastEntry15min-3, and for a/b[x/y] it yields b[x/y].
               w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because XmlWriter accepts no attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the Xml data using the XmlReader for this element and all of its children.
        /// </summary>
        /// <param name="r">
        /// The XmlReader where the Xml data is hosted.
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively. A repeated known name
                    // overwrites the value taken from the earlier one.
                    switch (r.Name)
                    {
                        case "childAction":
                               this.childAction = r.Value;
                            break;
                        case "cnt":
                               // XmlConvert throws on text that is not a number or is out of
                               // range; for example, cnt 70000 exceeds ushort's 65535. The field
                               // keeps its previous value and the catch below records the raw
                               // text.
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
                        case "normalizedAvg":
                               this.normalizedAvg = XmlConvert.ToByte(r.Value);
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
                        case "repIntvEnd":
                               this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                               this.repIntvStart = r.Value;
                            break;
                        case "rn":
                               // Uses the same derivation as WriteXml, but it sees only what dn
                               // holds at this moment. An empty rn is derived only if the dn
                               // attribute came earlier in the element, so attribute order
                               // matters.
                               this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                               this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept by name with the first letter
                            // upper-cased; for example, fooBar becomes FooBar.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch lands here, whether a parse error or an Add that
                    // throws. The raw text is then stored by indexer under the same upper-cased
                    // key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag of its own, so reading on would consume
            // the parent's following nodes.
            if (isEmptyElement)
            {
                return;
            }

            // Walks this element's content. The first EndElement reached here ends the loop, text,
            // whitespace and comment nodes are skipped, and each child element is loaded
            // recursively with the same handle.
            while (r.Read())
            {
               if (r.NodeType == XmlNodeType.EndElement)
               {
                  break;
               }
               if (r.NodeType != XmlNodeType.Element)
               {
                  continue;
               }
               // Each child is created from its element name and added before it loads, so the
               // child list follows document order.
               AciBase cl = ClassFactory.CreateObject(r.Name);
               this.child.Add(cl);
               cl.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Fills the Meta template from index; for example, index 3 gives
            // HDeqptcapacityMcastEntry15min-3.
            return string.Format("HDeqptcapacityMcastEntry15min-{0}", this.index.ToString());
        }

        /// <summary>
        /// Gets the parent distinguished name component.
        /// </summary>
        public string MakePDn()
        {
            // Returns a fixed path whatever the instance state. The format string has no
            // placeholders, so it comes back unchanged.
            return string.Format(@"sys/eqptcapacity");
        }
    }
}
