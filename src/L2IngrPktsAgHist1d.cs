/*
 * Holds one read-only record of unicast, multicast, flood and drop counters that is filled from an
 * XML element and written back out as one. LoadFromXml copies each attribute into a private field.
 * Unknown attributes, and values that fail to parse, go into the inherited xtraProperty map
 * instead. Child elements are built through ClassFactory and appended to the inherited child list.
 * WriteXml emits the same attribute names and then the children, and MakeRn and the static Meta
 * both use the "HDl2IngrPktsAg1d-{index}" naming form.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// None of the public properties has a setter, so in this class the fields change only through
    /// LoadFromXml.
    /// </summary>
    public class L2IngrPktsAgHist1d : ManagedObject
    {
        /// <summary>
        /// A new instance has no parent, its numeric fields are zero and its strings are null until
        /// LoadFromXml runs.
        /// </summary>
        public L2IngrPktsAgHist1d() : base()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, then registers itself with pMo.
        /// pMo must not be null, because the second step calls a method on it.
        /// </summary>
        public L2IngrPktsAgHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the whole mask rather than OR-ing into it, so the low four bits end up set
        /// and any other bits are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 15, binary 1111.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Lists the same single privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Visible only to subclasses and to code in the same assembly. Filled from the
        /// "childAction" attribute and written back only when the option is All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. For example, cnt="70000" overflows, so the catch stores
        /// the text in xtraProperty and this property keeps its previous value, even though CntMeta
        /// lists a range up to 4294967295.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        /// <summary>
        /// The ulong counters accept 0 to 18446744073709551615 through XmlConvert.ToUInt64. A
        /// negative text such as "-1" throws and falls into xtraProperty.
        /// </summary>
        public ulong DropCum
        {
            get
            {
                return dropCum;
            }
        }
        public ulong DropPer
        {
            get
            {
                return dropPer;
            }
        }
        public double DropRate
        {
            get
            {
                return dropRate;
            }
        }
        /// <summary>
        /// Same ushort limit as Cnt: any value above 65535 fails to parse and is kept only in
        /// xtraProperty.
        /// </summary>
        public ushort DropSpct
        {
            get
            {
                return dropSpct;
            }
        }
        /// <summary>
        /// Stored as raw text with no check here. DropThrMeta describes its allowed form as a
        /// comma-separated list of named tokens.
        /// </summary>
        public string DropThr
        {
            get
            {
                return dropThr;
            }
        }
        /// <summary>
        /// Signed, unlike the Cum and Per counters, so a negative text such as "-12" parses through
        /// XmlConvert.ToInt64.
        /// </summary>
        public long DropTr
        {
            get
            {
                return dropTr;
            }
        }
        /// <summary>
        /// The flood, multicast and unicast groups repeat the drop group's six members with the
        /// same types and the same parsing rules.
        /// </summary>
        public ulong FloodCum
        {
            get
            {
                return floodCum;
            }
        }
        public ulong FloodPer
        {
            get
            {
                return floodPer;
            }
        }
        public double FloodRate
        {
            get
            {
                return floodRate;
            }
        }
        public ushort FloodSpct
        {
            get
            {
                return floodSpct;
            }
        }
        public string FloodThr
        {
            get
            {
                return floodThr;
            }
        }
        public long FloodTr
        {
            get
            {
                return floodTr;
            }
        }
        /// <summary>
        /// The only property whose meta has Naming access. MakeRn builds the relative name from it.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so any text above 4294967295 or below zero goes to
        /// xtraProperty.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Kept as text, never parsed into a date. ModTsMeta gives its timestamp pattern and the
        /// two special values it also allows.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public ulong MulticastCum
        {
            get
            {
                return multicastCum;
            }
        }
        public ulong MulticastPer
        {
            get
            {
                return multicastPer;
            }
        }
        public double MulticastRate
        {
            get
            {
                return multicastRate;
            }
        }
        public ushort MulticastSpct
        {
            get
            {
                return multicastSpct;
            }
        }
        public string MulticastThr
        {
            get
            {
                return multicastThr;
            }
        }
        public long MulticastTr
        {
            get
            {
                return multicastTr;
            }
        }
        /// <summary>
        /// Both interval bounds are stored as strings. Their metas share one timestamp pattern, and
        /// nothing here checks that the start comes before the end.
        /// </summary>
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
        public ulong UnicastCum
        {
            get
            {
                return unicastCum;
            }
        }
        public ulong UnicastPer
        {
            get
            {
                return unicastPer;
            }
        }
        public double UnicastRate
        {
            get
            {
                return unicastRate;
            }
        }
        public ushort UnicastSpct
        {
            get
            {
                return unicastSpct;
            }
        }
        public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }
        public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase. A null mo
        /// passes the cast unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the element name "l2IngrPktsAgHist1d", the same name given as the second argument
        /// of Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrPktsAgHist1d", option);
        }
        /// <summary>
        /// Every attribute below is gated on option being All. With Dirty on a dirty object, this
        /// writes a bare element that holds only the children, and any other option writes no
        /// attributes at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing under Dirty: no start tag, no children and no end tag.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Opens the element, which must be matched by the WriteEndElement at the end. The
            // children are written in between so that they nest inside it.
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString formats numbers without culture settings, so the text parses
                // back through the matching XmlConvert call in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            
            // Attributes are written in alphabetical order of name, so dn sits between cnt and
            // dropCum, and rn and status sit between repIntvStart and unicastCum.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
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
                // When rn is empty and dn is not, writes a value derived from dn without storing
                // it. The pattern strips everything up to the last '/' that is outside square
                // brackets. For example, "a/b[c/d]/HDl2IngrPktsAg1d-3" becomes
                // "HDl2IngrPktsAg1d-3", and "a/b[c/d]" becomes "b[c/d]" because the '/' inside the
                // brackets is skipped. A dn with no such '/' is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is the only attribute whose meta allows ReadWrite access.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
            }
            // Writes the child objects after all attributes, because XmlWriter does not accept
            // attributes once element content has started.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement, whether or not any attributes or
            // children were written.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It returns with the
        /// reader on this element's end tag, or still inside the start tag when the element is
        /// self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader has moved onto an attribute.
            bool monoTagged = r.IsEmptyElement;
            // Set first so that the same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {

                // Each attribute has its own try, so one bad value does not stop the rest from
                // loading.
                try
                {
		  
                    // A C# string switch is case-sensitive, so an attribute named "DN" takes the
                    // default branch rather than setting dn.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "dropCum":
                            dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropPer":
                            dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropRate":
                            dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "dropSpct":
                            dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dropThr":
                            dropThr = r.Value;
                        break;
                        case "dropTr":
                            dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "floodCum":
                            floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodPer":
                            floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodRate":
                            floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "floodSpct":
                            floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "floodThr":
                            floodThr = r.Value;
                        break;
                        case "floodTr":
                            floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "modTs":
                            modTs = r.Value;
                        break;
                        case "multicastCum":
                            multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "multicastPer":
                            multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "multicastRate":
                            multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "multicastSpct":
                            multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "multicastThr":
                            multicastThr = r.Value;
                        break;
                        case "multicastTr":
                            multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                        break;
                        case "rn":
                            // Uses the same dn-derived fallback as WriteXml, but only when the dn
                            // attribute came earlier on the element. If rn comes first, dn is
                            // still unset and rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "unicastCum":
                            unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "unicastPer":
                            unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "unicastRate":
                            unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "unicastSpct":
                            unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "unicastThr":
                            unicastThr = r.Value;
                        break;
                        case "unicastTr":
                            unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        default:
                            // Unknown attribute names are kept with their first character passed
                            // through Utils.FirstCharUpper. If Add throws, for example on a key
                            // that is already present, the catch stores the same pair through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception)
                {
                    // Handles both parse failures and a failed Add. The field keeps its earlier
                    // value and the raw text is kept under the converted name, so cnt="abc" leaves
                    // cnt unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no children and no end tag. Returning here stops the Read
            // loop from consuming the nodes that follow it.
            if (monoTagged)
                return;

            // The first EndElement met here is this element's own end tag, because each child's
            // LoadFromXml reads up to its own end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and other non-element nodes between the children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;


                // The concrete type comes from the element name. The child is added to the list
                // before it is loaded, so it stays in the list even if its loading throws.
                AciBase n = ClassFactory.CreateObject(r.Name);
                child.Add(n);
                n.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the same form as Meta's naming template. For example, index 7 gives
        /// "HDl2IngrPktsAg1d-7".
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("HDl2IngrPktsAg1d-{0}", index.ToString());
        }
        /// <summary>
        /// string.Format with no arguments returns its format text unchanged, so this always yields
        /// the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Each property meta holds the display name, the XML attribute name, the CLR type, the
        /// version, the access type, two optional numbers, an optional pattern, a value list and a
        /// range list. Every range list here is "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 as the two numeric arguments, where the
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 comma-terminated tokens followed by one optional final
        /// token, so at most 58 tokens in all. An empty string also matches, because both parts are
        /// optional. The FloodThr, MulticastThr and UnicastThr metas repeat the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access marks index as the value that MakeRn and Meta's "{index}" template place
        /// into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts date-time text with optional milliseconds and an optional "+hh:mm"
        /// offset. ModTs is the only property that also lists extra accepted values, "defaultValue"
        /// and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse ModTs's timestamp pattern but list no extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties together the class name, the element name used by WriteXml, the naming template
        /// used by MakeRn, OutputOnly access, the same "admin" privilege as AccessPrivilege, and 33
        /// property metas in alphabetical order. These cover every attribute that WriteXml writes
        /// except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAgHist1d", "l2IngrPktsAgHist1d", "HDl2IngrPktsAg1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
        /// <summary>
        /// These fields stay at their default values until LoadFromXml assigns them, and no other
        /// code shown here writes them.
        /// </summary>
        private string childAction;
		private ushort cnt;
		private ulong dropCum;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		private string dropThr;
		private long dropTr;
		private ulong floodCum;
		private ulong floodPer;
		private double floodRate;
		private ushort floodSpct;
		private string floodThr;
		private long floodTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private ulong multicastCum;
		private ulong multicastPer;
		private double multicastRate;
		private ushort multicastSpct;
		private string multicastThr;
		private long multicastTr;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong unicastCum;
		private ulong unicastPer;
		private double unicastRate;
		private ushort unicastSpct;
		private string unicastThr;
		private long unicastTr;
        
        /// <summary>
        /// Binary 1111, which MarkDirty copies into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
    }
}
