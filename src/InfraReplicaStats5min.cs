/*
 * Holds a read-only statistics record and moves it to and from an XML element. LoadFromXml reads
 * each attribute into a typed field, parsing numbers with XmlConvert. Any attribute that is
 * unknown or fails to parse goes into xtraProperty instead. It then turns each nested element into
 * a child object built by ClassFactory. WriteXml does the reverse: it writes the fields back as
 * attributes in a fixed order, derives rn from dn when rn is empty, and then writes the children.
 * The static metadata at the end describes each serialized property, and the record as a whole,
 * for callers that inspect types by their metadata.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// The fields have no setters, so after construction they change only through LoadFromXml;
    /// every getter simply returns the value last parsed, or the type default if the attribute
    /// never arrived.
    /// </summary>
    public class InfraReplicaStats5min : ManagedObject {
        /// <summary>
        /// Stored as raw attribute text with no parsing or validation, unlike the numeric fields
        /// next to it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 throws during loading and lands
        /// in xtraProperty under "Cnt" instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32; any value in 0 to 4294967295 is accepted, and a
        /// negative or larger value is routed to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the unparsed timestamp string; ModTsMeta describes its expected pattern, but
        /// nothing in this class checks it.
        /// </summary>
        private string modTs;
        /// <summary>
        /// First of twelve persT fields whose names and types are repeated by the replT group
        /// below. Keeping the two groups aligned matters when a field is added to the reader, the
        /// writer and the metadata.
        /// </summary>
        private uint persTAvg;
        private uint persTBase;
        private uint persTCum;
        private uint persTLast;
        private uint persTMax;
        private uint persTMin;
        private uint persTPer;
        private double persTRate;
        /// <summary>
        /// Another 16-bit field, so it has the same 65535 overflow path into xtraProperty as cnt.
        /// </summary>
        private ushort persTSpct;
        /// <summary>
        /// Free text that PersTThrMeta describes as a comma-separated list of named tokens; it is
        /// stored exactly as received.
        /// </summary>
        private string persTThr;
        /// <summary>
        /// Signed, unlike its neighbours, so negative values parse normally through
        /// XmlConvert.ToInt32.
        /// </summary>
        private int persTTr;
        private uint persTTrBase;
        /// <summary>
        /// The interval bounds are kept as strings in the same timestamp shape as modTs; nothing
        /// here compares or orders them.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Start of the replT group, which mirrors the persT group field for field in both type and
        /// order.
        /// </summary>
        private uint replTAvg;
        private uint replTBase;
        private uint replTCum;
        private uint replTLast;
        private uint replTMax;
        private uint replTMin;
        private uint replTPer;
        private double replTRate;
        private ushort replTSpct;
        private string replTThr;
        private int replTTr;
        private uint replTTrBase;

        /// <summary>
        /// Lists the same two privilege names that are passed to the AciMoMeta built at the end of
        /// the class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","fabric-equipment" };
        /// <summary>
        /// The parameterless form leaves every field at its default and attaches no parent; it is
        /// used when the object is filled later by LoadFromXml, for example after ClassFactory
        /// creates it.
        /// </summary>
        public InfraReplicaStats5min() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions. The parent pointer is set first and then
        /// the object registers itself in the parent's collection, so a null pMo fails before any
        /// state changes.
        /// </summary>
        public InfraReplicaStats5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The mask that MarkDirty copies whole into dirtyMask0. No other member of this class
        /// reads or combines it.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any earlier per-field dirty bits
        /// are replaced by the full mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal, so only code in this assembly or in subclasses can read the raw
        /// childAction value.
        /// </summary>
        protected internal string ChildAction {
         get {
            return childAction;
         }
        }
        /// <summary>
        /// Like every getter here, it returns the stored field without conversion or range checks.
        /// </summary>
        public ushort Cnt {
         get {
            return cnt;
         }
        }

        public uint LastCollOffset {
         get {
            return lastCollOffset;
         }
        }

        public string ModTs {
         get {
            return modTs;
         }
        }
        public uint PersTAvg {
         get {
            return persTAvg;
         }
        }

        public uint PersTBase {
         get {
            return persTBase;
         }
        }

        public uint PersTCum {
         get {
            return persTCum;
         }
        }

        public uint PersTLast {
         get {
            return persTLast;
         }
        }

        public uint PersTMax {
         get {
            return persTMax;
         }
        }

        public uint PersTMin {
         get {
            return persTMin;
         }
        }

        public uint PersTPer {
         get {
            return persTPer;
         }
        }
        /// <summary>
        /// Returns the double as parsed; a source value of INF or NaN comes back as the matching
        /// special double.
        /// </summary>
        public double PersTRate {
         get {
            return persTRate;
         }
        }
        public ushort PersTSpct {
         get {
            return persTSpct;
         }
        }

        public string PersTThr {
         get {
            return persTThr;
         }
        }
        /// <summary>
        /// Can be negative, because the backing field is an int parsed with ToInt32.
        /// </summary>
        public int PersTTr {
         get {
            return persTTr;
         }
        }

        public uint PersTTrBase {
         get {
            return persTTrBase;
         }
        }

        public string RepIntvEnd {
         get {
            return repIntvEnd;
         }
        }

        public string RepIntvStart {
         get {
            return repIntvStart;
         }
        }
        public uint ReplTAvg {
         get {
            return replTAvg;
         }
        }

        public uint ReplTBase {
         get {
            return replTBase;
         }
        }

        public uint ReplTCum {
         get {
            return replTCum;
         }
        }

        public uint ReplTLast {
         get {
            return replTLast;
         }
        }

        public uint ReplTMax {
         get {
            return replTMax;
         }
        }

        public uint ReplTMin {
         get {
            return replTMin;
         }
        }

        public uint ReplTPer {
         get {
            return replTPer;
         }
        }
        /// <summary>
        /// Same parsing and special-value rules as PersTRate.
        /// </summary>
        public double ReplTRate {
         get {
            return replTRate;
         }
        }
        public ushort ReplTSpct {
         get {
            return replTSpct;
         }
        }

        public string ReplTThr {
         get {
            return replTThr;
         }
        }
        public int ReplTTr {
         get {
            return replTTr;
         }
        }

        public uint ReplTTrBase {
         get {
            return replTTrBase;
         }
        }


        /// <summary>
        /// Appends with no duplicate, null or parent checks. Unlike the two-argument constructor,
        /// it does not set the child's parent pointer.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        /// <summary>
        /// Fixes the element name so callers of this overload always get an infraReplicaStats5min
        /// element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "infraReplicaStats5min", option);
        }

        /// <summary>
        /// The element name comes from the caller, so the same record can be written under another
        /// tag. Every attribute is guarded by option == All, so a Dirty write emits only the
        /// element, its children and the end tag, with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even an empty element, and its
            // children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // The start element must come before any attribute writes, and the matching
            // WriteEndElement after childWriteXml, so that the children nest inside this element.
            w.WriteStartElement(localName);
            // Attributes are written in a fixed order that matches the property order in Meta,
            // with childAction added at the front.
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTBase", XmlConvert.ToString(persTBase));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTLast", XmlConvert.ToString(persTLast));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTThr", persTThr);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("persTTrBase", XmlConvert.ToString(persTTrBase));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("repIntvStart", repIntvStart);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTBase", XmlConvert.ToString(replTBase));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTLast", XmlConvert.ToString(replTLast));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTThr", replTThr);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("replTTrBase", XmlConvert.ToString(replTTrBase));
            // When rn is empty but dn is set, rn is derived from dn by removing the longest prefix
            // that ends in a slash outside square brackets. The balancing groups count bracket
            // depth, and (?(d)(?!)) rejects a slash that is inside brackets. Example: "a/b/c[x/y]"
            // becomes "c[x/y]". If dn has no slash at depth zero, there is no match and dn is
            // written unchanged.
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!(string.IsNullOrEmpty(dn)))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("status", status);
            // Writes the child objects with the same option, so a Dirty write still gives each
            // child its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It leaves the reader
        /// on the matching end element, or on the element itself if it was empty, so the caller's
        /// loop can continue from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving onto the attributes, because after MoveToNextAttribute the
            // reader sits on an attribute node and IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before anything is parsed, and the same handle is passed to
            // every child created below.
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so one bad value does not stop the others from
            // loading. A field whose attribute is absent keeps its previous value.
            while (r.MoveToNextAttribute()) {
                // Any exception inside the switch, whether from an XmlConvert parse or from adding
                // to xtraProperty, is caught for this attribute alone.
                try {
            switch (r.Name) {
               case "childAction":
                  childAction= r.Value;
                  break;
               case "cnt":
                  // Example: "70000" overflows ushort, so ToUInt16 throws, cnt stays unchanged,
                  // and the catch stores xtraProperty["Cnt"] = "70000".
                  cnt= XmlConvert.ToUInt16(r.Value);
                  break;
               case "dn":
                  dn= r.Value;
                  break;
               case "lastCollOffset":
                  lastCollOffset= XmlConvert.ToUInt32(r.Value);
                  break;
               case "modTs":
                  modTs= r.Value;
                  break;
               case "persTAvg":
                  persTAvg= XmlConvert.ToUInt32(r.Value);
                  break;
               case "persTBase":
                  persTBase= XmlConvert.ToUInt32(r.Value);
                  break;
               case "persTCum":
                  persTCum= XmlConvert.ToUInt32(r.Value);
                  break;
               case "persTLast":
                  persTLast= XmlConvert.ToUInt32(r.Value);
                  break;
               case "persTMax":
                  persTMax= XmlConvert.ToUInt32(r.Value);
                  break;
               case "persTMin":
                  persTMin= XmlConvert.ToUInt32(r.Value);
                  break;
               case "persTPer":
                  persTPer= XmlConvert.ToUInt32(r.Value);
                  break;
               case "persTRate":
                  persTRate= XmlConvert.ToDouble(r.Value);
                  break;
               case "persTSpct":
                  persTSpct= XmlConvert.ToUInt16(r.Value);
                  break;
               case "persTThr":
                  persTThr= r.Value;
                  break;
               case "persTTr":
                  persTTr= XmlConvert.ToInt32(r.Value);
                  break;
               case "persTTrBase":
                  persTTrBase= XmlConvert.ToUInt32(r.Value);
                  break;
               case "repIntvEnd":
                  repIntvEnd= r.Value;
                  break;
               case "repIntvStart":
                  repIntvStart= r.Value;
                  break;
               case "replTAvg":
                  replTAvg= XmlConvert.ToUInt32(r.Value);
                  break;
               case "replTBase":
                  replTBase= XmlConvert.ToUInt32(r.Value);
                  break;
               case "replTCum":
                  replTCum= XmlConvert.ToUInt32(r.Value);
                  break;
               case "replTLast":
                  replTLast= XmlConvert.ToUInt32(r.Value);
                  break;
               case "replTMax":
                  replTMax= XmlConvert.ToUInt32(r.Value);
                  break;
               case "replTMin":
                  replTMin= XmlConvert.ToUInt32(r.Value);
                  break;
               case "replTPer":
                  replTPer= XmlConvert.ToUInt32(r.Value);
                  break;
               case "replTRate":
                  replTRate= XmlConvert.ToDouble(r.Value);
                  break;
               case "replTSpct":
                  replTSpct= XmlConvert.ToUInt16(r.Value);
                  break;
               case "replTThr":
                  replTThr= r.Value;
                  break;
               case "replTTr":
                  replTTr= XmlConvert.ToInt32(r.Value);
                  break;
               case "replTTrBase":
                  replTTrBase= XmlConvert.ToUInt32(r.Value);
                  break;
               case "rn":
                  // This only derives a value when dn was already set, either by an earlier "dn"
                  // attribute or by a previous load. If rn comes before dn in the attribute list
                  // and is empty, it stays empty. The regex is the same one WriteXml uses.
                  rn= (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;
               case "status":
                  status= r.Value;
                  break;
               default:
                  // Unknown attribute names are kept with the first letter capitalized, so
                  // "fooBar" is stored under "FooBar". The values are not parsed.
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
            }
                } catch  {
                    // The indexer assignment stores or overwrites the raw text under the same
                    // capitalized key as the default case. This gives the failed value a place to
                    // go instead of losing it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element like <x .../> has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmpty) {
               return;
            }
            // Reads the element's content until its own end tag. Each child's LoadFromXml consumes
            // up to that child's end tag, so the next EndElement seen here belongs to this
            // element.
            while (r.Read()) {
               // Returning on the first EndElement is correct only because nested children are
               // fully consumed by their own LoadFromXml calls.
               if (r.NodeType == XmlNodeType.EndElement) {
                  return;
               }
               // Text, whitespace, comments and other non-element nodes inside the element are
               // skipped.
               if (r.NodeType != XmlNodeType.Element) {
                   continue;
               }
               switch (r.Name) {
                  default:
                     {
                        // Every child element, whatever its name, is created by the factory from
                        // its tag name. The result is added before it is loaded, so it is present
                        // in child even if its load throws.
                        AciBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        // Recursive call: the child reads its own attributes and content, leaving
                        // the reader on its end tag, or on its start tag if it is empty.
                        child.LoadFromXml(r, Acihandle);
                        break;
                     }
               }
            }

        }

        /// <summary>
        /// Returns the fixed text "None" built with String.Format; no field of the object affects
        /// the result.
        /// </summary>
        public string MakePDn() {

            return String.Format("None");
        }

        // Property metadata
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only properties given the numeric arguments 0 and 256, which sit where
        /// the other entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a date and time of the form yyyy-MM-ddTHH:mm:ss, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset. It also lists the named
        /// values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTBaseMeta = new AciPropertyMeta("PersTBase", "persTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTLastMeta = new AciPropertyMeta("PersTLast", "persTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 comma-terminated tokens followed by at most one more, so at
        /// most 58 names, each drawn from the fixed set listed. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTTrBaseMeta = new AciPropertyMeta("PersTTrBase", "persTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTBaseMeta = new AciPropertyMeta("ReplTBase", "replTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTLastMeta = new AciPropertyMeta("ReplTLast", "replTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTTrBaseMeta = new AciPropertyMeta("ReplTTrBase", "replTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property declared ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml and the privileges to the
        /// ordered property list. That list covers every attribute WriteXml emits except
        /// childAction, which has no metadata entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStats5min", "infraReplicaStats5min", "CDinfraReplicaStats5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTBaseMeta, PersTCumMeta, PersTLastMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, PersTTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTBaseMeta, ReplTCumMeta, ReplTLastMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, ReplTTrBaseMeta, RnMeta, StatusMeta});
    }
}
