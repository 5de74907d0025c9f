/*
 * Holds one read-only record of counters, normalized byte values and reporting-interval
 * timestamps, filled from an XML element and written back out as XML. LoadFromXml copies each
 * known attribute into a private field. It sends unknown or unparsable attributes to xtraProperty,
 * then builds a child object for every nested element through ClassFactory and lets that child
 * read its own subtree. WriteXml emits the fields as attributes and then calls childWriteXml, so
 * children read in are written back inside the same element. The static AciPropertyMeta and
 * AciMoMeta fields describe each attribute's name, CLR type and access.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, so within this class the fields change only through
    /// LoadFromXml or members of ManagedObject.
    /// </summary>
    public class EqptcapacityL2Entry1d : ManagedObject
    {
        public EqptcapacityL2Entry1d()
        {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so pMo must
        /// not be null because AddManagedObject is called on it.
        /// </summary>
        public EqptcapacityL2Entry1d(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #region Properties
        /// <summary>
        /// Has no entry in Meta, unlike the other attributes, but LoadFromXml still reads it and
        /// WriteXml still writes it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so dirtyMask0 ends up as exactly 15 (binary
        /// 1111) and any bit above the lowest four is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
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
        public byte NormalizedLast
        {
            get
            {
                return this.normalizedLast;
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
        /// <summary>
        /// The only signed byte among the normalized values, holding -128 to 127, where the other
        /// byte properties hold 0 to 255.
        /// </summary>
        public sbyte NormalizedTr
        {
            get
            {
                return this.normalizedTr;
            }
        }
        public byte NormalizedTrBase
        {
            get
            {
                return this.normalizedTrBase;
            }
        }
        /// <summary>
        /// Stored as a 64-bit signed value, unlike the narrower counters around it.
        /// </summary>
        public long NormalizedTtl
        {
            get
            {
                return this.normalizedTtl;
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
        #endregion
        #region Add Child to current ManagedObject
        /// <summary>
        /// The cast to AciBase throws InvalidCastException when mo is a ManagedObject that does not
        /// derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        #endregion
        #region Xml Serialization
        #region Write
        /// <summary>
        /// Uses "eqptcapacityL2Entry1d" as the element name, the same XML name that Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptcapacityL2Entry1d", option);
        }
        /// <summary>
        /// With Dirty and a clean object nothing is written, not even an empty element. Any option
        /// other than All writes the start tag with no attributes and then only the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant digits, so LoadFromXml can parse the text
                // back with the matching XmlConvert.To* call.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }            
            if (option == WriteXmlOption.All)
            {
                // dn and the rn and status values below come from ManagedObject or its bases, not
                // from the private fields declared here.
                w.WriteAttributeString("dn", this.dn);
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
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast));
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
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase));
            }            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl));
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
                // When rn is empty and dn is not, the regex strips everything up to the last '/'
                // that sits outside square brackets. The balancing group d counts open brackets,
                // and the conditional rejects a '/' while any remain open. Example: dn "a/b-[x/y]"
                // ends in a '/' inside brackets, so the match stops at "a/" and rn is written as
                // "b-[x/y]". A dn with no such '/' is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children go inside this element, before the end tag, using the same option as the
            // parent.
            childWriteXml(w, option);
            w.WriteEndElement();
         }
        #endregion
        #region Read
        /// <summary>
        /// Expects the reader on this element's start tag. It reads attributes first and then child
        /// elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed down to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {                        
                    // Attribute names are matched case-sensitively, so a differently cased name
                    // falls through to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A value that does not fit the target type throws inside the try. For
                            // example, "70000" for cnt overflows UInt16, the field keeps its
                            // previous value and the raw text goes to xtraProperty instead.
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
                            // The fallback to dn works only if the dn attribute came earlier in
                            // this element's attribute order. If rn comes first, this.dn still
                            // holds whatever it held before, and an empty rn is kept as read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            {
                                // Unrecognised attributes are kept as raw strings under the key
                                // Utils.FirstCharUpper makes from the attribute name.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Reached on any exception from a parse or from Add. It stores the raw value
                    // with an indexer assignment under the same key rule as the default case.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag to consume, so reading further
            // would move into the following sibling's nodes.
            if (isEmpty) return;

            // Text, whitespace and comment nodes are skipped. This loop relies on each child's
            // LoadFromXml consuming up to its own end tag, as this method does, so the next
            // EndElement seen here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the concrete type. The child is added to the list before
                // it loads, so it is present even if its load throws partway.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #endregion
        #region PDN of current MO
        /// <summary>
        /// Returns the same fixed parent path for every instance; string.Format with no arguments
        /// just returns its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }
        #endregion
        /// <summary>
        /// Hides the base class's static AccessPrivilege with the same single "admin" entry that
        /// Meta lists.
        /// </summary>
        public static new string[] AccessPrivilege = new string[] { "admin" };
        #region Properties meta
        /// <summary>
        /// Every property meta here is ReadOnly except StatusMeta, and all of them share the same
        /// version and final range array.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass non-null values, 0 and 256, in the sixth
        /// and seventh arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12, day 00–31, a 'T', 24-hour time with
        /// seconds, optional three-digit fractions and an optional +hh:mm offset. "defaultValue"
        /// and "never" are also listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 threshold names: up to 57 items
        /// each followed by a comma, then at most one final item.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property. It allows up to three of created, modified and deleted,
        /// separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        #endregion

        #region Mo meta
        /// <summary>
        /// Lists 17 property metas, from Cnt to Status; ChildAction has none, and the class is
        /// marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2Entry1d", "eqptcapacityL2Entry1d", "CDeqptcapacityL2Entry1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
                                                              new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
                                                              );
        #endregion
        #region private leaf variable
        /// <summary>
        /// These fields are assigned only in LoadFromXml within this class and read by the getters
        /// and WriteXml.
        /// </summary>
        private string childAction;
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
        /// Binary 1111, the value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        #endregion
        private static Dictionary<string, int> propertyIndex;
    }
}
