/*
 * Represents one record of counters and normalized readings addressed by a numeric index, and
 * moves it to and from XML attributes. A record is created empty or already linked under a parent,
 * then filled by LoadFromXml. LoadFromXml reads the known attributes into private fields, parks
 * anything else in xtraProperty, and then builds child objects from nested elements through
 * ClassFactory. WriteXml writes the same attributes back followed by the children, and MarkDirty
 * decides whether the Dirty option writes anything. MakeRn and the static Meta tables describe how
 * the record is named and typed.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    
    public class EqptcapacityL2EntryHist1mo : ManagedObject
    {
        public EqptcapacityL2EntryHist1mo()
        {
        }
        
        /// <summary>
        /// The parent link is set before the object registers itself in the parent's collection, so
        /// the parent already sees a fully linked child; pMo must be non-null because its
        /// AddManagedObject is called.
        /// </summary>
        public EqptcapacityL2EntryHist1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// FLD_MASK0 is 15, binary 1111, so the low four bits of dirtyMask0 are set and IsDirty can
        /// then let WriteXml with the Dirty option write the element.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        // access restriction
        public static string[] AccessPrivilege = {
            "admin",
        };
        
        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml; unlike the other attributes
        /// it has no entry in the Meta property list.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        private string childAction;
        
        /// <summary>
        /// These getters only read fields; every value comes from LoadFromXml, and a field keeps
        /// its default (0 or null) when its attribute is missing or fails to parse.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        private ushort cnt;
        
        public ushort Index {
            get {
                return this.index;
            }
        }
        
        private ushort index;
        
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        private uint lastCollOffset;
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        private string modTs;
        
        /// <summary>
        /// Byte range 0 to 255: an attribute such as "300" makes XmlConvert.ToByte throw, the catch
        /// stores the raw text in xtraProperty, and this field keeps its previous value.
        /// </summary>
        public byte NormalizedAvg {
            get {
                return this.normalizedAvg;
            }
        }
        
        private byte normalizedAvg;
        
        public byte NormalizedMax {
            get {
                return this.normalizedMax;
            }
        }
        
        private byte normalizedMax;
        
        public byte NormalizedMin {
            get {
                return this.normalizedMin;
            }
        }
        
        private byte normalizedMin;
        
        public ushort NormalizedSpct {
            get {
                return this.normalizedSpct;
            }
        }
        
        private ushort normalizedSpct;
        
        public string NormalizedThr {
            get {
                return this.normalizedThr;
            }
        }
        
        private string normalizedThr;
        
        /// <summary>
        /// Signed, so unlike the other byte fields it can hold -128 to 127; it is parsed with
        /// XmlConvert.ToSByte.
        /// </summary>
        public sbyte NormalizedTr {
            get {
                return this.normalizedTr;
            }
        }
        
        private sbyte normalizedTr;
        
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        private string repIntvEnd;
        
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        
        private string repIntvStart;
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, so only AciBase
        /// instances can be added this way.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses the fixed element name expected by LoadFromXml and named in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityL2EntryHist1mo", option);
        }
        
        /// <summary>
        /// With the Dirty option and no dirty bits, nothing is written, not even an empty element.
        /// Each attribute is written only under All, so a dirty object written with Dirty, or any
        /// option other than All, produces a bare element that holds only its children. Numbers go
        /// through XmlConvert.ToString, which formats them the same way in every culture.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty)
                        && (IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, rn is derived from dn. The greedy pattern
                // matches up to the last "/" whose brackets are balanced, so dn
                // "sys/eqptcapacity/HDeqptcapacityL2Entry1mo-3" gives
                // "HDeqptcapacityL2Entry1mo-3". For "a/b-[x/y]" the last "/" sits inside brackets,
                // where the d group is still open and the condition fails, so the match falls back
                // to "a/" and the result is "b-[x/y]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, after all its attributes and before the
            // end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read here, while the reader is still on the element. After
            // MoveToNextAttribute the reader sits on an attribute node, where it reports false, so
            // a self-closing element would then be treated as having content.
            bool isSelfClosing = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is handled on its own, so a bad value such as "abc" for cnt does
                // not stop the others from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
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
                            // Uses the same last-segment rule as WriteXml. It reads dn, so it only
                            // takes effect if the dn attribute came before rn in the element;
                            // otherwise dn is still unset and the empty value is kept.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first character
                            // upper-cased, so an attribute "fooBar" is stored under "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached both when a number fails to parse and when Add in the default case
                    // throws. The indexer assigns rather than adds, so the raw text is stored
                    // under the capitalized name either way.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isSelfClosing)
            {
                return;
            }
            // Text, whitespace and comments are skipped. The loop returns at the first end element
            // it meets, which is taken as this element's own end tag. Each child's LoadFromXml
            // gets the reader on the child's start element and is expected to consume that child
            // up to its end tag.
            while (r.Read())
            {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                // The element name picks the class through ClassFactory. The child joins the child
                // list before it is loaded, so it stays listed even if its own load throws.
                AciBase child_local = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(child_local);
                child_local.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Follows the Meta naming template "HDeqptcapacityL2Entry1mo-{index}"; for index 7 it
        /// returns "HDeqptcapacityL2Entry1mo-7". Index is the only property whose meta uses the
        /// Naming access type.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptcapacityL2Entry1mo-{0}", index.ToString());
        }
        
        /// <summary>
        /// string.Format without arguments returns the literal unchanged, so every instance reports
        /// "sys/eqptcapacity".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }
        
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Each property meta lists the display name, the XML attribute name, the CLR type and the
        /// access type. ReadOnly entries describe values that come only from XML.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        /// <summary>
        /// Dn and Rn pass 0 and 256 where the other entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        /// <summary>
        /// The pattern accepts timestamps such as "2020-01-31T23:59:59", with optional ".123"
        /// milliseconds and an optional "+05:30" offset. The first string list adds "defaultValue"
        /// and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never", 
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma, then one optional final
        /// name, so a value is a comma-separated list of at most 58 names from the alternation.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern accepts up to three of created,
        /// modified and deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        
        /// <summary>
        /// Ties the class to the element name and the rn template used by MakeRn, marks it
        /// OutputOnly, and requires the "admin" privilege, as AccessPrivilege does. It lists all 15
        /// property metas but not childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2EntryHist1mo", "eqptcapacityL2EntryHist1mo", "HDeqptcapacityL2Entry1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                    "admin",
                }, new AciPropertyMeta[] {
                    EqptcapacityL2EntryHist1mo.CntMeta,
                    EqptcapacityL2EntryHist1mo.DnMeta,
                    EqptcapacityL2EntryHist1mo.IndexMeta,
                    EqptcapacityL2EntryHist1mo.LastCollOffsetMeta,
                    EqptcapacityL2EntryHist1mo.ModTsMeta,
                    EqptcapacityL2EntryHist1mo.NormalizedAvgMeta,
                    EqptcapacityL2EntryHist1mo.NormalizedMaxMeta,
                    EqptcapacityL2EntryHist1mo.NormalizedMinMeta,
                    EqptcapacityL2EntryHist1mo.NormalizedSpctMeta,
                    EqptcapacityL2EntryHist1mo.NormalizedThrMeta,
                    EqptcapacityL2EntryHist1mo.NormalizedTrMeta,
                    EqptcapacityL2EntryHist1mo.RepIntvEndMeta,
                    EqptcapacityL2EntryHist1mo.RepIntvStartMeta,
                    EqptcapacityL2EntryHist1mo.RnMeta,
                    EqptcapacityL2EntryHist1mo.StatusMeta,
                });
        
        private static Dictionary<string, int> propertyIndex;
    }
}
