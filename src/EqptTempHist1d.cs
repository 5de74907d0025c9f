/*
 * Holds one record of counters, averages, extremes, trends and threshold names as a managed object
 * that can be read from XML and written back to it. LoadFromXml fills the private fields from the
 * element's attributes, sends unknown or unparsable attributes to xtraProperty, and then builds
 * any nested elements as child objects through ClassFactory. WriteXml emits the same fields as
 * attributes, in alphabetical order, followed by the children. The relative name comes from index
 * through MakeRn, or from the last segment of dn when rn is empty. The static metadata at the end
 * describes each property's type, access kind and value pattern, and the object's naming pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Calranex.Aci;
namespace Calranex.Aci
{
 ////
 // This class has properties and methods to create a Calranex.Aci.EqptTempHist1d Object instance.
 ///

        public class EqptTempHist1d : ManagedObject
        {
            /// <summary>
            /// The string fields keep the attribute text exactly as read, and the patterns in the
            /// metadata below are not applied while loading.
            /// </summary>
            private string childAction;
            /// <summary>
            /// cnt is a ushort and is parsed with ToUInt16, so "70000" throws OverflowException;
            /// the catch then stores "70000" in xtraProperty and cnt keeps its previous value.
            /// </summary>
            private ushort cnt;
            private uint currentAvg;
            private uint currentMax;
            private uint currentMin;
            private ushort currentSpct;
            private string currentThr;
            /// <summary>
            /// currentTr is a signed int, unlike the unsigned currentAvg/Max/Min, so "-3" loads
            /// here but would land in xtraProperty if sent as currentAvg.
            /// </summary>
            private int currentTr;
            private ushort index;
            private uint lastCollOffset;
            private string modTs;
            /// <summary>
            /// The normalized byte fields hold 0..255 and normalizedTr (sbyte) holds -128..127, so
            /// "300" for normalizedAvg overflows and goes to xtraProperty instead.
            /// </summary>
            private byte normalizedAvg;
            private byte normalizedMax;
            private byte normalizedMin;
            private ushort normalizedSpct;
            private string normalizedThr;
            private sbyte normalizedTr;
            private string repIntvEnd;
            private string repIntvStart;
            /// <summary>
            /// 0xF has the low four bits set, and MarkDirty copies this whole value into
            /// dirtyMask0.
            /// </summary>
            private const uint FLD_MASK0 = 0xF;
            private static Dictionary<string, int> propertyIndex = null;
            //Constructors //
            public EqptTempHist1d()
            {
            }
            //Constructor to set parent
            public EqptTempHist1d(ManagedObject pMo)
            {
                // The parent link is set first and the object then adds itself to the parent's
                // children, so both directions exist once construction ends.
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }
            /// <summary>
            /// Assigns the mask rather than OR-ing bits into it, so all four tracked bits are on
            /// afterward, whatever the previous mask held.
            /// </summary>
            public override void MarkDirty()
            {
                this.dirtyMask0 = FLD_MASK0;
            }
            //Getter API to get property values.
            protected internal string ChildAction
	    {
		    get
		    {
			    return this.childAction;
		    }
	    }

            public ushort Cnt
	    {
		    get
		    {
			    return this.cnt;
		    }
	    }

            public uint CurrentAvg
	    {
		    get
		    {
			    return this.currentAvg;
		    }
	    }

            public uint CurrentMax
	    {
		    get
		    {
			    return this.currentMax;
		    }
	    }

            public uint CurrentMin
	    {
		    get
		    {
			    return this.currentMin;
		    }
	    }

            public ushort CurrentSpct
	    {
		    get
		    {
			    return this.currentSpct;
		    }
	    }

            public string CurrentThr
	    {
		    get
		    {
			    return this.currentThr;
		    }
	    }

            public int CurrentTr
	    {
		    get
		    {
			    return this.currentTr;
		    }
	    }

            /// <summary>
            /// The index value is what MakeRn puts into the relative name.
            /// </summary>
            public ushort Index
	    {
		    get
		    {
			    return this.index;
		    }
	    }

            public uint LastCollOffset
	    {
		    get
		    {
			    return this.lastCollOffset;
		    }
	    }

            /// <summary>
            /// Raw text; the metadata accepts either a date-time pattern or the constants
            /// "defaultValue" and "never" for this property.
            /// </summary>
            public string ModTs
	    {
		    get
		    {
			    return this.modTs;
		    }
	    }

            public byte NormalizedAvg
	    {
		    get
		    {
			    return this.normalizedAvg;
		    }
	    }

            public byte NormalizedMax
	    {
		    get
		    {
			    return this.normalizedMax;
		    }
	    }

            public byte NormalizedMin
	    {
		    get
		    {
			    return this.normalizedMin;
		    }
	    }

            public ushort NormalizedSpct
	    {
		    get
		    {
			    return this.normalizedSpct;
		    }
	    }

            public string NormalizedThr
	    {
		    get
		    {
			    return this.normalizedThr;
		    }
	    }

            public sbyte NormalizedTr
	    {
		    get
		    {
			    return this.normalizedTr;
		    }
	    }

            public string RepIntvEnd
	    {
		    get
		    {
			    return this.repIntvEnd;
		    }
	    }

            public string RepIntvStart
	    {
		    get
		    {
			    return this.repIntvStart;
		    }
	    }
//Methods

            ///
            // method to add child Managed Objects
            ///
            public void AddChild(ManagedObject mo)
            {
                // The cast throws InvalidCastException when the object is not an AciBase, and
                // nothing is added in that case.
                child.Add((AciBase)mo);
            }
            
            //Method to write data in XML format.
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                 // Uses the fixed element name "eqptTempHist1d", the same XML name that Meta
                 // carries.
                 WriteXml(w, "eqptTempHist1d", option);
            }

            ///
            // Method to write data in XML format and with local xml element name attribute.
            ///
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // For a Dirty write of an unchanged object the method returns before the start
                // tag, so not even an empty element is emitted.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                    return;
                //start the tag
                w.WriteStartElement(localName);

                    // Every attribute is guarded by WriteXmlOption.All, so any other option,
                    // including Dirty on a dirty object, writes the element with no attributes and
                    // only its children.
                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("childAction", this.childAction);

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("currentThr", this.currentThr);

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr));

                    // dn and rn are inherited fields; dn is set by LoadFromXml and is also the
                    // source for the rn fallback below.
                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("dn", this.dn);

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("index", XmlConvert.ToString(this.index));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("modTs", this.modTs);

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("normalizedThr", this.normalizedThr);

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("repIntvStart", this.repIntvStart);

                    // When rn is empty and dn is not, the regex removes everything up to the last
                    // "/" that is outside square brackets (the balancing group d tracks the
                    // bracket depth), e.g. "topology/pod-1/node-101/sys/HDeqptTemp1d-3" gives
                    // "HDeqptTemp1d-3" and "uni/a/[x/y]" gives "[x/y]".
                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

                    if (option == WriteXmlOption.All)
                            w.WriteAttributeString("status", this.status);

                //write child tags if any.
                childWriteXml(w, option);
                // The end tag is written after childWriteXml, so the child elements nest inside
                // this one.
                w.WriteEndElement();//end the tag
            }
            
            //load data from XML response document.
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                // Read before moving onto the attributes, because IsEmptyElement only describes
                // the element node and no longer holds once the reader sits on an attribute.
                bool isEmptyElement = r.IsEmptyElement;

                //set handle.
                SetHandle(Acihandle);

                //get all the attribute properties
                while (r.MoveToNextAttribute())
                {
                    // The try is per attribute, so one bad value sends that attribute to the catch
                    // and the loop goes on with the rest.
                    try
                    {
                        // Matching is exact and case-sensitive; "Cnt" or "CNT" falls to the
                        // default branch.
                        switch (r.Name)
                        {
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            case "cnt":
                                // Parse failures (FormatException for "abc", OverflowException for
                                // "70000") jump to the catch, which stores the raw text in
                                // xtraProperty rather than in the field.
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "currentAvg":
                                this.currentAvg = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "currentMax":
                                this.currentMax = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "currentMin":
                                this.currentMin = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "currentSpct":
                                this.currentSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "currentThr":
                                this.currentThr = r.Value;
                                break;
                            case "currentTr":
                                this.currentTr = XmlConvert.ToInt32(r.Value);
                                break;
                            case "dn":
                                // dn is read as given, and an rn attribute read after it can
                                // derive its value from it.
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
                                // The fallback uses dn as it stands at this point, so it only
                                // works when dn was read earlier or was already set; otherwise rn
                                // keeps the empty text.
                                this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            case "status":
                                this.status = r.Value;
                                break;
                             default:
                                // Unknown attributes are kept under their name passed through
                                // Utils.FirstCharUpper; Dictionary.Add throws on a key already
                                // present, which sends a repeat to the catch, where the indexer
                                // overwrites it.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // This happens with a repeated unknown attribute, or when the same
                        // object is loaded twice.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                       // An empty element has no children and no end tag, so reading further here
                       // would consume the nodes that follow it in the document.
                       if (isEmptyElement) return;
                //load child ManagedObjects
                while (r.Read())
                {
                   // The first end element reached at this level closes this object's element and
                   // ends the load.
                   if (r.NodeType == XmlNodeType.EndElement)
                      return;
                   // Text, whitespace and comment nodes between children are skipped.
                   if (r.NodeType != XmlNodeType.Element)
                      continue;
                   // The element name selects the child's type through ClassFactory, and the cast
                   // to AciBase throws if the created object is not one.
                   AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                   child.Add(ch);
                   // The child is added before it loads, and objects of this class return on their
                   // own end element, which leaves the reader ready for the next sibling.
                   ch.LoadFromXml(r, Acihandle);
                }
            }

            /// <summary>
            /// Builds the relative name from index, e.g. index 7 gives "HDeqptTemp1d-7", which
            /// matches the "HDeqptTemp1d-{index}" pattern in Meta.
            /// </summary>
            public override string MakeRn()
            {
                return String.Format("HDeqptTemp1d-{0}", this.index.ToString());
            }

            public string MakePDn()
            {
                // The format string has no placeholders, so the result is always the literal
                // "None", whatever the object holds.
                return String.Format("None");
            }
    /// <summary>
    /// The same three role names appear in Meta's privilege list below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment" };
    /// <summary>
    /// Each property meta pairs the getter name with the XML attribute name, the CLR type used when
    /// parsing, and an access kind; every property here is ReadOnly except Index (Naming) and
    /// Status (ReadWrite).
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    /// <summary>
    /// The pattern takes up to 57 names from the fixed set, each followed by a comma, and then one
    /// optional name, so a list holds at most 58 names.
    /// </summary>
    public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
    /// <summary>
    /// Index is the only Naming property, and its value is the part of the relative name that
    /// changes.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    /// <summary>
    /// The pattern takes a date, "T", a 24-hour time, optional three-digit milliseconds and an
    /// optional "+hh:mm" offset; the two string constants are listed as accepted values besides it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    /// <summary>
    /// Same comma-separated list of threshold names as CurrentThr, with the same limit of 58
    /// entries.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
    /// <summary>
    /// Same date-time pattern as ModTs, but with no named constants.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
    /// <summary>
    /// Status is the one ReadWrite property; its pattern allows up to three of created, modified
    /// and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});

    /// <summary>
    /// Meta lists 21 property metas; childAction is loaded and written but has none. The naming
    /// pattern here is the one MakeRn fills in.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptTempHist1d", "eqptTempHist1d", "HDeqptTemp1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin"
, "fabric-equipment"}, new AciPropertyMeta[]{CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
       }
}
