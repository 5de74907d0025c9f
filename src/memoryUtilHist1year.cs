/*
 * Holds one record of statistics (a count, an index, a collection offset, report interval bounds,
 * and Avg/Max/Min/Spct/Thr/Tr values for a percentage series and a used series) and moves it to
 * and from XML. LoadFromXml fills the private fields from an element's attributes and parks
 * unknown or unparsable attributes in xtraProperty. It then builds each nested element through
 * ClassFactory and hands it the same reader and handle. WriteXml writes the fields back as
 * attributes with matching XmlConvert conversions, so numbers parsed by one are written in a form
 * the other can parse, then writes the children through childWriteXml. Static metadata objects
 * describe each property's type, access and pattern, and MakeRn builds the relative name from
 * index.
 */
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// Only LoadFromXml assigns the fields in this class; dn, rn and status are not declared here
    /// and come from ManagedObject, yet they are read and written alongside the local fields.
    /// </summary>
    public class MemoryUtilHist1year : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, null strings and zero numbers, until LoadFromXml
        /// runs.
        /// </summary>
        public MemoryUtilHist1year() : base() {}

        /// <summary>
        /// Sets the parent link first, then registers this object in pMo's list, so both directions
        /// are linked once construction returns; pMo is dereferenced, so a null pMo throws.
        /// </summary>
        public MemoryUtilHist1year(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege that Meta is given further down.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so every bit that
        /// constant covers is set at once whatever the mask held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is visible only inside the assembly and to derived types; every getter
        /// returns its backing field as last loaded, and with no setters these values change only
        /// through LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ushort Index { get { return this.index; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        /// <summary>
        /// The percentage Avg, Max and Min values are bytes, so they hold 0 to 255; the two Tr
        /// values are the only signed ones, an sbyte for percentage and an int for used.
        /// </summary>
        public byte PercentageAvg { get { return this.percentageAvg; } }
        public byte PercentageMax { get { return this.percentageMax; } }
        public byte PercentageMin { get { return this.percentageMin; } }
        public ushort PercentageSpct { get { return this.percentageSpct; } }
        public string PercentageThr { get { return this.percentageThr; } }
        public sbyte PercentageTr { get { return this.percentageTr; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public uint UsedAvg { get { return this.usedAvg; } }
        public uint UsedMax { get { return this.usedMax; } }
        public uint UsedMin { get { return this.usedMin; } }
        public ushort UsedSpct { get { return this.usedSpct; } }
        public string UsedThr { get { return this.usedThr; } }
        public int UsedTr { get { return this.usedTr; } }

        /// <summary>
        /// Appends without a duplicate check and without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name memoryUtilHist1year, the same string Meta carries as this class's
        /// XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "memoryUtilHist1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped too because childWriteXml is reached only past this return.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so any other option, Dirty on a
            // dirty object included, produces the element with no attributes and only its children
            // inside.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert produces culture-independent text, which matches the XmlConvert
                // parser LoadFromXml uses for the same attribute.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageAvg", System.Xml.XmlConvert.ToString(this.percentageAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageMax", System.Xml.XmlConvert.ToString(this.percentageMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageMin", System.Xml.XmlConvert.ToString(this.percentageMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageSpct", System.Xml.XmlConvert.ToString(this.percentageSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageThr", this.percentageThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageTr", System.Xml.XmlConvert.ToString(this.percentageTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // The regex counts square brackets with a balancing group, so a '/' inside [...] is
            // not a split point: a dn of a/b-1/c-[d/e] gives an rn of c-[d/e].
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, the name is everything after the last '/' in dn.
                // A dn with no '/' is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(this.usedAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(this.usedMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(this.usedMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(this.usedSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(this.usedTr));
            }
            // Children go after the attributes because XmlWriter accepts attributes only before
            // any child content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            // The handle is stored first and the same value is passed unchanged to every child
            // loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception inside the switch, such as a FormatException or OverflowException
                // from XmlConvert (300 for a byte field) or one thrown by Add, sends the raw text
                // to xtraProperty through its indexer, and the typed field keeps its earlier
                // value.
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
                        case "percentageAvg":
                            this.percentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageMax":
                            this.percentageMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageMin":
                            this.percentageMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageSpct":
                            this.percentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "percentageThr":
                            this.percentageThr = r.Value;
                            break;
                        case "percentageTr":
                            this.percentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Attributes arrive in document order, so this fallback can use dn
                            // only if the dn attribute came before rn; otherwise an empty rn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usedAvg":
                            this.usedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        default:
                            // An unknown attribute is not an error; its raw text is kept in
                            // xtraProperty under the key Utils.FirstCharUpper returns for its
                            // name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would consume the nodes
            // that follow it in the parent.
            if (isEmpty) return;
            
            // Read moves off the last attribute into the content, and the loop stops at the first
            // EndElement it meets, so it relies on each child's LoadFromXml leaving the reader on
            // that child's own end tag, as this class's version does.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                
                // The element name selects the class; the child is added to the list before it
                // loads, so a load that throws leaves a partly filled child in the list.
                AciBase loaded = ClassFactory.CreateObject(r.Name);
                this.child.Add(loaded);
                loaded.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// An index of 3 gives HDmemoryUtil1year-3; index is a ushort, so the suffix runs from 0 to
        /// 65535, and the text follows the rn format stored in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDmemoryUtil1year-{0}", this.index);
        }

        /// <summary>
        /// With no placeholders string.Format returns the literal None unchanged, whatever state
        /// the object is in.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Static initialisers run in declaration order, so these property metas must stay above
        /// Meta, which copies them into its array; moved below it, Meta would capture nulls.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"} );
        /// <summary>
        /// Index is the only property with Naming access, and it is the value MakeRn puts into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds 00 to 59, then an optional three-digit fraction and an optional
        /// +hh:mm offset; it carries no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern allows a comma-separated list of up to 57 names each followed by a comma,
        /// then at most one more name, so the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"} );
        /// <summary>
        /// Status is the only ReadWrite property in this class; its pattern allows up to three of
        /// created, modified and deleted separated by commas, repeats included.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );

        /// <summary>
        /// Meta lists 21 property metas; childAction has none even though it is read and written as
        /// an attribute, and the class gets OutputOnly access with the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtilHist1year", "memoryUtilHist1year", "HDmemoryUtil1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta });

        /// <summary>
        /// XmlConvert.ToUInt16, ToByte and the other parsers throw on text outside each field's
        /// range, such as 70000 for the ushort cnt or -1 for any unsigned field, and LoadFromXml
        /// then leaves the field unchanged.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte percentageAvg;
        private byte percentageMax;
        private byte percentageMin;
        private ushort percentageSpct;
        private string percentageThr;
        private sbyte percentageTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint usedAvg;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        private int usedTr;

        private static Dictionary<string, int> fieldIndexMap;

        /// <summary>
        /// Four set bits, 0xf or binary 1111; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
    }

}
