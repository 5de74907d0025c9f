/*
 * Converts one XML element, named procCPU5min by default, into an object with eighteen attributes
 * and nested child objects, and converts it back. Within this class, only LoadFromXml assigns the
 * private fields, and the properties just return them, so an instance gets its values by being
 * loaded from an XmlReader. WriteXml writes the same attribute names the loader recognises and
 * then passes nested objects to the base class's childWriteXml, so a loaded tree can be written
 * back out. Static metadata at the end gives each attribute's CLR type, access kind and allowed
 * string pattern, and gathers them into one class-level Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public member except AddChild is a getter, so callers read state here but change it
    /// only by loading XML, adding children or calling MarkDirty.
    /// </summary>
    public class ProcCPU5min : ManagedObject
    {
        
        

        /// <summary>
        /// This field is read and written as the childAction attribute, but unlike the other
        /// seventeen attributes it has no entry in Meta's property list, and its property is only
        /// protected internal.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte currentAvg;
        private byte currentLast;
        private byte currentMax;
        private byte currentMin;
        private ushort currentSpct;
        private string currentThr;
        /// <summary>
        /// This is the only signed counter, so the loader accepts values such as "-5" through
        /// XmlConvert.ToSByte and writes them back with the sign.
        /// </summary>
        private sbyte currentTr;
        private byte currentTrBase;
        /// <summary>
        /// This is a 64-bit field, parsed with ToInt64 and written with XmlConvert.ToString, so
        /// large totals round-trip as invariant-culture digits with no grouping.
        /// </summary>
        private long currentTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The literal sets the low four bits, and MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;

        public ProcCPU5min() : base()
        {
        }

        /// <summary>
        /// Sets this object's parent link first, then registers it with pMo. A null pMo therefore
        /// throws no later than the AddManagedObject call.
        /// </summary>
        public ProcCPU5min(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the full mask instead of OR-ing bits in, so any earlier
        /// partial mask is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }

        }

        public byte CurrentAvg
        {
            get
            {
                return currentAvg;
            }

        }

        public byte CurrentLast
        {
            get
            {
                return currentLast;
            }

        }

        public byte CurrentMax
        {
            get
            {
                return currentMax;
            }

        }

        public byte CurrentMin
        {
            get
            {
                return currentMin;
            }

        }

        public ushort CurrentSpct
        {
            get
            {
                return currentSpct;
            }

        }

        public string CurrentThr
        {
            get
            {
                return currentThr;
            }

        }

        public sbyte CurrentTr
        {
            get
            {
                return currentTr;
            }

        }

        public byte CurrentTrBase
        {
            get
            {
                return currentTrBase;
            }

        }

        public long CurrentTtl
        {
            get
            {
                return currentTtl;
            }

        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }

        }

        public string ModTs
        {
            get
            {
                return modTs;
            }

        }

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

        /// <summary>
        /// Appends mo to this object's child collection without setting mo's parent, unlike the pMo
        /// constructor. The cast throws if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the same element name that appears as the second argument of Meta, so output from
        /// this overload matches what ClassFactory-driven loading sees under that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procCPU5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is gated on the All option. With Dirty (or any other option), a
            // dirty object is written as a bare element that holds only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("currentLast", XmlConvert.ToString(this.currentLast));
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
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("currentTrBase", XmlConvert.ToString(this.currentTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("currentTtl", XmlConvert.ToString(this.currentTtl));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // slash that lies outside square brackets. The balancing group d counts open brackets,
            // and (?(d)(?!)) rejects a cut made while a bracket is still open. For example,
            // "a/b[x/y]/c" gives "c", and "a/b[x/y]" gives "b[x/y]", because the slash inside the
            // brackets cannot end the match.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children are written after all attributes and before the end tag, with the same
            // option, so the Dirty filter applies again to each child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The empty-element flag is captured before moving through attributes because
            // XmlReader reports IsEmptyElement as false once it is positioned on an attribute
            // node.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is parsed, and the same Acihandle is
            // passed to every child below.
            SetHandle(Acihandle);
            // Attributes are applied in document order, so a repeated attribute ends with the
            // value that comes last.
            while (r.MoveToNextAttribute())
            {
                // The try is inside the loop, so one attribute that fails to parse does not stop
                // the others from loading.
                try
                {
                    switch (r.Name)
                    {

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "cnt":
                            // XmlConvert parsing throws on text that is not numeric or that is out
                            // of range for the field's type, for example "300" for a byte field.
                            // The catch below then keeps the raw string instead.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "currentAvg":
                            currentAvg = XmlConvert.ToByte(r.Value);
                            break;

                        case "currentLast":
                            currentLast = XmlConvert.ToByte(r.Value);
                            break;

                        case "currentMax":
                            currentMax = XmlConvert.ToByte(r.Value);
                            break;

                        case "currentMin":
                            currentMin = XmlConvert.ToByte(r.Value);
                            break;

                        case "currentSpct":
                            currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "currentThr":
                            currentThr = r.Value;
                            break;

                        case "currentTr":
                            currentTr = XmlConvert.ToSByte(r.Value);
                            break;

                        case "currentTrBase":
                            currentTrBase = XmlConvert.ToByte(r.Value);
                            break;

                        case "currentTtl":
                            currentTtl = XmlConvert.ToInt64(r.Value);
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;

                        // The dn fallback uses whatever dn holds at this moment. If rn is empty
                        // and comes before dn in the element, dn is still unset here, so rn stays
                        // empty.
                        case "rn":
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        // Unrecognised attributes are kept in xtraProperty under their name with
                        // the first character raised by Utils.FirstCharUpper, so they survive the
                        // load even though WriteXml does not emit them.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // For a known attribute that failed to convert, the field keeps its previous
                    // value and the text goes into xtraProperty. If the default case's Add call
                    // throws, the same key is written through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, so the method returns with the reader
            // still on that element.
            if (wasEmpty) return;
            // Reads forward until this element's end tag. Text, whitespace and other non-element
            // nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase aciBase;
                // The concrete child type is chosen by ClassFactory from the element name. The
                // child is added to the collection before it loads itself from the same reader and
                // handle.
                aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        
        /// <summary>
        /// The result is always the literal "None", since string.Format with no placeholders
        /// returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Holds one role, the same single entry passed to Meta as its role list.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };
        
      
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and CLR type.
        /// Every entry except StatusMeta is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 names from the fixed set, such as
        /// "maxCrit,avgWarn". The final group is optional, so the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp with a four-digit year, month 01–12, day 00–31, hour
        /// 00–23, minutes and seconds, optional three-digit milliseconds and an optional +hh:mm
        /// offset. This entry alone also lists "defaultValue" and "never" as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The class meta is OutputOnly and lists exactly the seventeen property metas above in
        /// alphabetical order. childAction is the one loaded and written attribute that it leaves
        /// out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPU5min", "procCPU5min", "CDprocCPU5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin",  }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });        
    } 
}
