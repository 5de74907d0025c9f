/*
 * Holds one snapshot of statistics in private fields, grouped into drop, flood, multicast and
 * unicast families with matching type layouts, plus a count, an offset and several timestamp
 * strings. Only LoadFromXml assigns these fields, so the getters and WriteXml only read them.
 * LoadFromXml copies one element's attributes into the fields, stores unknown or unparsable
 * attributes in xtraProperty, and builds a child object for each nested element through
 * ClassFactory. WriteXml writes the same attributes in alphabetical order and then the children.
 * IsDirty gates Dirty-mode writes, and MarkDirty refills the dirty mask that check is paired with.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Extends ManagedObject, which supplies dn, rn, status, child, xtraProperty and dirtyMask0.
    /// The statistic fields and their metadata are declared here. Every statistic has a getter but
    /// no setter, so code outside the class can read a loaded instance but cannot change its values
    /// through these members.
    /// </summary>
    public class L2IngrPktsAg1h : ManagedObject
    {
        /// <summary>
        /// Holds the single privilege name "admin". Meta receives its own separate array with the
        /// same entry, so changing one array does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Creates a detached instance with no parent link and every field at its CLR default.
        /// Within this class, only LoadFromXml gives the fields values.
        /// </summary>
        public L2IngrPktsAg1h() : base() { }

        /// <summary>
        /// Links the tree in both directions. The parent is recorded on this object first, then the
        /// object registers itself with pMo. After construction each side can reach the other
        /// without a second call.
        /// </summary>
        public L2IngrPktsAg1h(ManagedObject pMo) : base() 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 rather than combining it with the current mask, so any
        /// earlier mask value is replaced outright.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Visible only to derived types and the same assembly, unlike the other getters. It is
        /// still read from and written to XML in the same way as the public values.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Stored as ushort, so loading accepts 0 through 65535. For example, cnt="70000" makes
        /// XmlConvert.ToUInt16 throw, this field keeps its previous value, and the raw text goes
        /// into xtraProperty instead.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Starts the drop family. The four families share one layout: Cum, Per and TrBase are
        /// ulong, Rate is double, Spct is ushort, Thr is a string, and Tr is a signed long. That
        /// makes Tr the only member of each family that can hold a negative value.
        /// </summary>
        public ulong DropCum
        {
            get
            {
                return dropCum;
            }
        }

        /// <summary>
        /// Unsigned 64-bit, so loading rejects text such as -1 because XmlConvert.ToUInt64 throws.
        /// That text lands in xtraProperty and this value stays as it was.
        /// </summary>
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
        /// Has the same ushort limits as Cnt: 0 through 65535 loads, and anything larger or
        /// negative is diverted to xtraProperty.
        /// </summary>
        public ushort DropSpct
        {
            get
            {
                return dropSpct;
            }
        }

        /// <summary>
        /// Keeps the raw attribute text. Neither this getter nor LoadFromXml checks it against the
        /// pattern in DropThrMeta, so whatever string the XML carries is stored and later written
        /// back unchanged.
        /// </summary>
        public string DropThr
        {
            get
            {
                return dropThr;
            }
        }

        /// <summary>
        /// Signed 64-bit. XmlConvert.ToInt64 accepts a leading minus, so dropTr="-5" loads as -5
        /// and is written back as -5.
        /// </summary>
        public long DropTr
        {
            get
            {
                return dropTr;
            }
        }

        /// <summary>
        /// Unsigned, unlike DropTr beside it. A negative text value for dropTrBase fails to parse
        /// and goes to xtraProperty rather than here.
        /// </summary>
        public ulong DropTrBase
        {
            get
            {
                return dropTrBase;
            }
        }

        /// <summary>
        /// Starts the flood family, which mirrors the drop family member for member. The XML parse
        /// and write lines name each type explicitly, so changing a field's type here means
        /// changing its XmlConvert call in LoadFromXml and WriteXml to match.
        /// </summary>
        public ulong FloodCum
        {
            get
            {
                return floodCum;
            }
        }

        /// <summary>
        /// Returns the last loaded value. A later load whose element omits floodPer leaves the
        /// earlier value in place, because LoadFromXml assigns only the attributes it actually
        /// sees.
        /// </summary>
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

        /// <summary>
        /// ushort with range 0 through 65535. An out-of-range value leaves this unchanged and keeps
        /// the text in xtraProperty.
        /// </summary>
        public ushort FloodSpct
        {
            get
            {
                return floodSpct;
            }
        }

        /// <summary>
        /// Null on a fresh instance until loaded. WriteXml passes the field straight to
        /// WriteAttributeString without conversion.
        /// </summary>
        public string FloodThr
        {
            get
            {
                return floodThr;
            }
        }

        /// <summary>
        /// Signed long, so it can carry negative values, whereas FloodTrBase cannot.
        /// </summary>
        public long FloodTr
        {
            get
            {
                return floodTr;
            }
        }

        /// <summary>
        /// Unsigned 64-bit. Text up to 18446744073709551615 loads, and anything beyond overflows
        /// into xtraProperty.
        /// </summary>
        public ulong FloodTrBase
        {
            get
            {
                return floodTrBase;
            }
        }

        /// <summary>
        /// uint, so loading accepts 0 through 4294967295. Larger or negative text is kept in
        /// xtraProperty and this value does not change.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Holds the timestamp text exactly as received. ModTsMeta pairs this property with a
        /// date-time pattern and the extra names defaultValue and never. No parsing happens here or
        /// in LoadFromXml, so a value such as never is held as plain text.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Starts the multicast family, with the same types as the drop and flood families. Each
        /// value is assigned only when its attribute appears in a loaded element.
        /// </summary>
        public ulong MulticastCum
        {
            get
            {
                return multicastCum;
            }
        }

        /// <summary>
        /// Unsigned periodic counterpart to MulticastCum. It is parsed by XmlConvert.ToUInt64, so
        /// text with a sign or a fraction does not load here.
        /// </summary>
        public ulong MulticastPer
        {
            get
            {
                return multicastPer;
            }
        }

        /// <summary>
        /// Double value that round-trips through XmlConvert, including INF and NaN forms.
        /// </summary>
        public double MulticastRate
        {
            get
            {
                return multicastRate;
            }
        }

        /// <summary>
        /// ushort, 0 through 65535, diverted to xtraProperty on overflow.
        /// </summary>
        public ushort MulticastSpct
        {
            get
            {
                return multicastSpct;
            }
        }

        /// <summary>
        /// Raw string with no pattern check when loaded.
        /// </summary>
        public string MulticastThr
        {
            get
            {
                return multicastThr;
            }
        }

        /// <summary>
        /// Signed long, the only multicast value that can be negative.
        /// </summary>
        public long MulticastTr
        {
            get
            {
                return multicastTr;
            }
        }

        /// <summary>
        /// Unsigned 64-bit base value paired by name with MulticastTr.
        /// </summary>
        public ulong MulticastTrBase
        {
            get
            {
                return multicastTrBase;
            }
        }

        /// <summary>
        /// Kept as a string rather than DateTime, so no time zone or format conversion happens on
        /// load or write. The text goes out exactly as it came in.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Same string handling as RepIntvEnd. Nothing in the class compares the two values or
        /// enforces an order between start and end.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Starts the unicast family, the last of the four, with the same types and loading rules
        /// as the others.
        /// </summary>
        public ulong UnicastCum
        {
            get
            {
                return unicastCum;
            }
        }

        /// <summary>
        /// Unsigned 64-bit, assigned only when a unicastPer attribute is present.
        /// </summary>
        public ulong UnicastPer
        {
            get
            {
                return unicastPer;
            }
        }

        /// <summary>
        /// Double, parsed and written with XmlConvert in the culture-independent XML form.
        /// </summary>
        public double UnicastRate
        {
            get
            {
                return unicastRate;
            }
        }

        /// <summary>
        /// ushort, 0 through 65535.
        /// </summary>
        public ushort UnicastSpct
        {
            get
            {
                return unicastSpct;
            }
        }

        /// <summary>
        /// Raw string, stored without checking it against UnicastThrMeta.
        /// </summary>
        public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }

        /// <summary>
        /// Signed long, parsed by XmlConvert.ToInt64.
        /// </summary>
        public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }

        /// <summary>
        /// Unsigned 64-bit, last of the unicast values.
        /// </summary>
        public ulong UnicastTrBase
        {
            get
            {
                return unicastTrBase;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, without setting a parent link on
        /// mo. The cast throws InvalidCastException when mo is not an AciBase, while a null mo
        /// passes the cast and is added as is.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Uses the element name l2IngrPktsAg1h, the same string Meta carries as its second
        /// argument. Callers that need a different element name use the overload that takes
        /// localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrPktsAg1h", option);
        }

        /// <summary>
        /// The option decides one of three outcomes. Dirty on an object that IsDirty reports clean
        /// writes nothing at all. All writes every attribute below. Any other value, including
        /// Dirty on a dirty object, writes an element with no attributes that still holds whatever
        /// childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Opens the element before the attribute calls, so each WriteAttributeString attaches
            // to this start tag.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", multicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            // Receives the same option, so children follow the same All or Dirty choice. It runs
            // before WriteEndElement, so its output is nested inside this element even in the
            // modes that write no attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It copies attributes into fields and
        /// then, for a non-empty element, creates one child per nested element until it reaches
        /// this element's end tag. The reader is left on that end tag, or for an empty element on
        /// its last attribute or the element itself.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before the attribute loop. Once the reader sits on an attribute,
            // IsEmptyElement reports false, and a late check would send an empty element into the
            // read loop, which would then consume nodes belonging to the surrounding document.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle before any child is created. The same handle value is then passed
            // to every child's LoadFromXml.
            SetHandle(Acihandle);
            // Visits attributes in document order. Order matters only for rn, which is derived
            // from whatever dn holds at that moment.
            while(r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try block, so one bad value does not
                // stop the remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A parse failure here jumps to the catch with cnt untouched. That is
                            // how overflowing text such as 70000 ends up in xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored verbatim. An rn attribute that comes after it and is
                            // empty will be derived from this value.
                            this.dn = r.Value;
                            break;
                        case "dropCum":
                            // The ulong counters accept text from 0 to 18446744073709551615. One
                            // more overflows, and the text is kept under its attribute key
                            // instead.
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            // Accepts the XML Schema double forms, including INF and NaN, in
                            // addition to decimal and exponent notation.
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // XmlConvert.ToInt64 accepts a leading minus, so the signed trend
                            // fields can load negative values that the ulong parses reject.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // uint parse: values above 4294967295 or with a sign fail and move to
                            // xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Timestamp text is stored without validation against the pattern in
                            // ModTsMeta.
                            this.modTs = r.Value;
                            break;
                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Only an empty rn value is derived. Because attributes arrive in
                            // document order, the derivation sees dn only if dn came earlier in
                            // this element or was already set. Example: rn="" listed before dn on
                            // a fresh object finds dn null and stores the empty string. WriteXml
                            // writes dn first, so its own output reloads correctly.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is inherited and stored as raw text with no check against the
                            // created, modified, deleted pattern.
                            this.status = r.Value;
                            break;
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // An unrecognized attribute name goes into xtraProperty under the key
                            // produced by Utils.FirstCharUpper. If Add throws, for instance
                            // because the key is already present, the catch stores the value
                            // through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch 
                {
                    // Catches every exception from the conversions or the Add above, including
                    // FormatException and OverflowException from XmlConvert. It keeps the raw text
                    // under the derived key, and the typed field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so returning here leaves the reader
            // where the caller's loop can carry on.
            if (isEmpty)
                return;
            // Each Read moves one node forward. Nested elements are handed to their child, which
            // reads up to its own end tag, so the next EndElement seen here is this element's own.
            while(r.Read())
            {
                // Stops at this element's closing tag without consuming anything past it.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                // Skips text, whitespace, comments and other non-element nodes between children.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the object from the element name. The child is added before
                // it loads, so if its LoadFromXml throws, the partly filled child stays in the
                // list and the exception reaches the caller, because this loop has no try.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Passes the reader positioned on the child's start tag, along with the same
                // handle. No parent link is set on the child here.
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text None for every instance. string.Format with no placeholders
        /// returns the format string itself, so neither dn nor any field affects the result.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");        }

        /// <summary>
        /// The backing fields start at CLR defaults, null for strings and zero for numbers. They
        /// change only in LoadFromXml, and the getters above return them directly.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        private uint lastCollOffset;
        private string modTs;
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0. Its value 15 sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        /// <summary>
        /// Every property entry uses the same positional shape: C# name, XML attribute name, CLR
        /// type, the Version102j constant, access type, and two values that are null except for 0
        /// and 256 on Dn and Rn. These are followed by a pattern string or null, a string array,
        /// and a one-item range array holding "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
                                                                             "cnt",
                                                                             typeof(ushort),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly,
                                                                             null,
                                                                             null,
                                                                             null,
                                                                             new string[] {  },
                                                                             new string[] { "0-4294967295" }
                                                                           );
        /// <summary>
        /// DnMeta and RnMeta are the only two entries whose sixth and seventh arguments are 0 and
        /// 256 instead of null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                                                            "dn",
                                                                            typeof(string),
                                                                            _VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            0,
                                                                            256,
                                                                            null,
                                                                            new string[] {  },
                                                                            new string[] { "0-4294967295" }
                                                                          );
        /// <summary>
        /// The Cum, Per and TrBase entries declare ulong, matching their fields and the ToUInt64
        /// parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum",
                                                                                 "dropCum",
                                                                                 typeof(ulong),
                                                                                 _VersionMeta.Version102j,
                                                                                 AciPropertyMeta.AccessType.ReadOnly,
                                                                                 null,
                                                                                 null,
                                                                                 null,
                                                                                 new string[] {  },
                                                                                 new string[] { "0-4294967295" }
                                                                               );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer",
                                                                                 "dropPer",
                                                                                 typeof(ulong),
                                                                                 _VersionMeta.Version102j,
                                                                                 AciPropertyMeta.AccessType.ReadOnly,
                                                                                 null,
                                                                                 null,
                                                                                 null,
                                                                                 new string[] {  },
                                                                                 new string[] { "0-4294967295" }
                                                                               );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate",
                                                                                  "dropRate",
                                                                                  typeof(double),
                                                                                  _VersionMeta.Version102j,
                                                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  new string[] {  },
                                                                                  new string[] { "0-4294967295" }
                                                                                );
        /// <summary>
        /// Declares ushort, matching the field and the ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct",
                                                                                  "dropSpct",
                                                                                  typeof(ushort),
                                                                                  _VersionMeta.Version102j,
                                                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  new string[] {  },
                                                                                  new string[] { "0-4294967295" }
                                                                                );
        /// <summary>
        /// The pattern describes a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one more name without a comma, drawn from the same fixed set of names in
        /// both groups. The flood, multicast and unicast threshold entries use a pattern of the
        /// same shape.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr",
                                                                                 "dropThr",
                                                                                 typeof(string),
                                                                                 _VersionMeta.Version102j,
                                                                                 AciPropertyMeta.AccessType.ReadOnly,
                                                                                 null,
                                                                                 null,
                                                                                 @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                                                                 new string[] {  },
                                                                                 new string[] { "0-4294967295" }
                                                                               );
        /// <summary>
        /// Declares long, the signed type that the matching field and ToInt64 parse use, while
        /// DropTrBaseMeta next to it declares ulong.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr",
                                                                                "dropTr",
                                                                                typeof(long),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadOnly,
                                                                                null,
                                                                                null,
                                                                                null,
                                                                                new string[] {  },
                                                                                new string[] { "0-4294967295" }
                                                                              );
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase",
                                                                                    "dropTrBase",
                                                                                    typeof(ulong),
                                                                                    _VersionMeta.Version102j,
                                                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                                                    null,
                                                                                    null,
                                                                                    null,
                                                                                    new string[] {  },
                                                                                    new string[] { "0-4294967295" }
                                                                                  );
        /// <summary>
        /// Flood entries repeat the drop entries with only the names changed: same types, same
        /// access, same null pattern slots except for the threshold.
        /// </summary>
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum",
                                                                                  "floodCum",
                                                                                  typeof(ulong),
                                                                                  _VersionMeta.Version102j,
                                                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  new string[] {  },
                                                                                  new string[] { "0-4294967295" }
                                                                                );
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer",
                                                                                  "floodPer",
                                                                                  typeof(ulong),
                                                                                  _VersionMeta.Version102j,
                                                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  new string[] {  },
                                                                                  new string[] { "0-4294967295" }
                                                                                );
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate",
                                                                                   "floodRate",
                                                                                   typeof(double),
                                                                                   _VersionMeta.Version102j,
                                                                                   AciPropertyMeta.AccessType.ReadOnly,
                                                                                   null,
                                                                                   null,
                                                                                   null,
                                                                                   new string[] {  },
                                                                                   new string[] { "0-4294967295" }
                                                                                 );
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct",
                                                                                   "floodSpct",
                                                                                   typeof(ushort),
                                                                                   _VersionMeta.Version102j,
                                                                                   AciPropertyMeta.AccessType.ReadOnly,
                                                                                   null,
                                                                                   null,
                                                                                   null,
                                                                                   new string[] {  },
                                                                                   new string[] { "0-4294967295" }
                                                                                 );
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr",
                                                                                  "floodThr",
                                                                                  typeof(string),
                                                                                  _VersionMeta.Version102j,
                                                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                                                  null,
                                                                                  null,
                                                                                  @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                                                                  new string[] {  },
                                                                                  new string[] { "0-4294967295" }
                                                                                );
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr",
                                                                                 "floodTr",
                                                                                 typeof(long),
                                                                                 _VersionMeta.Version102j,
                                                                                 AciPropertyMeta.AccessType.ReadOnly,
                                                                                 null,
                                                                                 null,
                                                                                 null,
                                                                                 new string[] {  },
                                                                                 new string[] { "0-4294967295" }
                                                                               );
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase",
                                                                                     "floodTrBase",
                                                                                     typeof(ulong),
                                                                                     _VersionMeta.Version102j,
                                                                                     AciPropertyMeta.AccessType.ReadOnly,
                                                                                     null,
                                                                                     null,
                                                                                     null,
                                                                                     new string[] {  },
                                                                                     new string[] { "0-4294967295" }
                                                                                   );
        /// <summary>
        /// Declares uint, matching lastCollOffset and its ToUInt32 parse.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
                                                                                        "lastCollOffset",
                                                                                        typeof(uint),
                                                                                        _VersionMeta.Version102j,
                                                                                        AciPropertyMeta.AccessType.ReadOnly,
                                                                                        null,
                                                                                        null,
                                                                                        null,
                                                                                        new string[] {  },
                                                                                        new string[] { "0-4294967295" }
                                                                                      );
        /// <summary>
        /// The pattern covers a four-digit year, a month from 01 to 12, a two-digit day, a T
        /// separator, a 24-hour time with seconds, an optional three-digit fraction, and an
        /// optional offset written with a plus sign. This is the only entry whose string array is
        /// non-empty, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                                                               "modTs",
                                                                               typeof(string),
                                                                               _VersionMeta.Version102j,
                                                                               AciPropertyMeta.AccessType.ReadOnly,
                                                                               null,
                                                                               null,
                                                                               @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                               new string[] { "defaultValue", "never" },
                                                                               new string[] { "0-4294967295" }
                                                                             );
        /// <summary>
        /// Multicast entries follow the same per-suffix types as the drop and flood groups.
        /// </summary>
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum",
                                                                                      "multicastCum",
                                                                                      typeof(ulong),
                                                                                      _VersionMeta.Version102j,
                                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                                      null,
                                                                                      null,
                                                                                      null,
                                                                                      new string[] {  },
                                                                                      new string[] { "0-4294967295" }
                                                                                    );
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer",
                                                                                      "multicastPer",
                                                                                      typeof(ulong),
                                                                                      _VersionMeta.Version102j,
                                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                                      null,
                                                                                      null,
                                                                                      null,
                                                                                      new string[] {  },
                                                                                      new string[] { "0-4294967295" }
                                                                                    );
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate",
                                                                                       "multicastRate",
                                                                                       typeof(double),
                                                                                       _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                                                       null,
                                                                                       null,
                                                                                       null,
                                                                                       new string[] {  },
                                                                                       new string[] { "0-4294967295" }
                                                                                     );
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct",
                                                                                       "multicastSpct",
                                                                                       typeof(ushort),
                                                                                       _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                                                       null,
                                                                                       null,
                                                                                       null,
                                                                                       new string[] {  },
                                                                                       new string[] { "0-4294967295" }
                                                                                     );
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr",
                                                                                      "multicastThr",
                                                                                      typeof(string),
                                                                                      _VersionMeta.Version102j,
                                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                                      null,
                                                                                      null,
                                                                                      @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                                                                      new string[] {  },
                                                                                      new string[] { "0-4294967295" }
                                                                                    );
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr",
                                                                                     "multicastTr",
                                                                                     typeof(long),
                                                                                     _VersionMeta.Version102j,
                                                                                     AciPropertyMeta.AccessType.ReadOnly,
                                                                                     null,
                                                                                     null,
                                                                                     null,
                                                                                     new string[] {  },
                                                                                     new string[] { "0-4294967295" }
                                                                                   );
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase",
                                                                                         "multicastTrBase",
                                                                                         typeof(ulong),
                                                                                         _VersionMeta.Version102j,
                                                                                         AciPropertyMeta.AccessType.ReadOnly,
                                                                                         null,
                                                                                         null,
                                                                                         null,
                                                                                         new string[] {  },
                                                                                         new string[] { "0-4294967295" }
                                                                                       );
        /// <summary>
        /// Uses the same date-time pattern as ModTsMeta but an empty extra-name array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
                                                                                    "repIntvEnd",
                                                                                    typeof(string),
                                                                                    _VersionMeta.Version102j,
                                                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                                                    null,
                                                                                    null,
                                                                                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                                    new string[] {  },
                                                                                    new string[] { "0-4294967295" }
                                                                                  );
        /// <summary>
        /// Same pattern and empty array as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
                                                                                      "repIntvStart",
                                                                                      typeof(string),
                                                                                      _VersionMeta.Version102j,
                                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                                      null,
                                                                                      null,
                                                                                      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                                      new string[] {  },
                                                                                      new string[] { "0-4294967295" }
                                                                                    );
        /// <summary>
        /// Second entry with 0 and 256 in the sixth and seventh slots, paired with DnMeta. It
        /// describes the rn value that WriteXml and LoadFromXml may derive from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                                                            "rn",
                                                                            typeof(string),
                                                                            _VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            0,
                                                                            256,
                                                                            null,
                                                                            new string[] {  },
                                                                            new string[] { "0-4294967295" }
                                                                          );
        /// <summary>
        /// The only ReadWrite entry here. Its pattern allows up to two comma-terminated words from
        /// created, modified and deleted, followed by at most one more word.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                                                                "status",
                                                                                typeof(string),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadWrite,
                                                                                null,
                                                                                null,
                                                                                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                                new string[] {  },
                                                                                new string[] { "0-4294967295" }
                                                                              );
        /// <summary>
        /// Unicast entries close the property list with the same layout as the other three
        /// families.
        /// </summary>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum",
                                                                                    "unicastCum",
                                                                                    typeof(ulong),
                                                                                    _VersionMeta.Version102j,
                                                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                                                    null,
                                                                                    null,
                                                                                    null,
                                                                                    new string[] {  },
                                                                                    new string[] { "0-4294967295" }
                                                                                  );
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer",
                                                                                    "unicastPer",
                                                                                    typeof(ulong),
                                                                                    _VersionMeta.Version102j,
                                                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                                                    null,
                                                                                    null,
                                                                                    null,
                                                                                    new string[] {  },
                                                                                    new string[] { "0-4294967295" }
                                                                                  );
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate",
                                                                                     "unicastRate",
                                                                                     typeof(double),
                                                                                     _VersionMeta.Version102j,
                                                                                     AciPropertyMeta.AccessType.ReadOnly,
                                                                                     null,
                                                                                     null,
                                                                                     null,
                                                                                     new string[] {  },
                                                                                     new string[] { "0-4294967295" }
                                                                                   );
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct",
                                                                                     "unicastSpct",
                                                                                     typeof(ushort),
                                                                                     _VersionMeta.Version102j,
                                                                                     AciPropertyMeta.AccessType.ReadOnly,
                                                                                     null,
                                                                                     null,
                                                                                     null,
                                                                                     new string[] {  },
                                                                                     new string[] { "0-4294967295" }
                                                                                   );
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr",
                                                                                    "unicastThr",
                                                                                    typeof(string),
                                                                                    _VersionMeta.Version102j,
                                                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                                                    null,
                                                                                    null,
                                                                                    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                                                                    new string[] {  },
                                                                                    new string[] { "0-4294967295" }
                                                                                  );
        /// <summary>
        /// Declares long for the signed unicast trend value.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr",
                                                                                   "unicastTr",
                                                                                   typeof(long),
                                                                                   _VersionMeta.Version102j,
                                                                                   AciPropertyMeta.AccessType.ReadOnly,
                                                                                   null,
                                                                                   null,
                                                                                   null,
                                                                                   new string[] {  },
                                                                                   new string[] { "0-4294967295" }
                                                                                 );
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase",
                                                                                       "unicastTrBase",
                                                                                       typeof(ulong),
                                                                                       _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                                                       null,
                                                                                       null,
                                                                                       null,
                                                                                       new string[] {  },
                                                                                       new string[] { "0-4294967295" }
                                                                                     );

        /// <summary>
        /// Groups the class description: C# name, the XML element name that WriteXml uses by
        /// default, a third identifier string, the version constant, OutputOnly access, an empty
        /// array, the admin privilege, and every property entry in alphabetical order of XML name.
        /// childAction is read and written by this class but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAg1h",
                                                              "l2IngrPktsAg1h",
                                                              "CDl2IngrPktsAg1h",
                                                              _VersionMeta.Version102j,
                                                              AciMoMeta.AccessType.OutputOnly,
                                                              new string[] { },
                                                              new string[] { "admin" },
                                                              new AciPropertyMeta[] { L2IngrPktsAg1h.CntMeta,
                                                                                      L2IngrPktsAg1h.DnMeta,
                                                                                      L2IngrPktsAg1h.DropCumMeta,
                                                                                      L2IngrPktsAg1h.DropPerMeta,
                                                                                      L2IngrPktsAg1h.DropRateMeta,
                                                                                      L2IngrPktsAg1h.DropSpctMeta,
                                                                                      L2IngrPktsAg1h.DropThrMeta,
                                                                                      L2IngrPktsAg1h.DropTrMeta,
                                                                                      L2IngrPktsAg1h.DropTrBaseMeta,
                                                                                      L2IngrPktsAg1h.FloodCumMeta,
                                                                                      L2IngrPktsAg1h.FloodPerMeta,
                                                                                      L2IngrPktsAg1h.FloodRateMeta,
                                                                                      L2IngrPktsAg1h.FloodSpctMeta,
                                                                                      L2IngrPktsAg1h.FloodThrMeta,
                                                                                      L2IngrPktsAg1h.FloodTrMeta,
                                                                                      L2IngrPktsAg1h.FloodTrBaseMeta,
                                                                                      L2IngrPktsAg1h.LastCollOffsetMeta,
                                                                                      L2IngrPktsAg1h.ModTsMeta,
                                                                                      L2IngrPktsAg1h.MulticastCumMeta,
                                                                                      L2IngrPktsAg1h.MulticastPerMeta,
                                                                                      L2IngrPktsAg1h.MulticastRateMeta,
                                                                                      L2IngrPktsAg1h.MulticastSpctMeta,
                                                                                      L2IngrPktsAg1h.MulticastThrMeta,
                                                                                      L2IngrPktsAg1h.MulticastTrMeta,
                                                                                      L2IngrPktsAg1h.MulticastTrBaseMeta,
                                                                                      L2IngrPktsAg1h.RepIntvEndMeta,
                                                                                      L2IngrPktsAg1h.RepIntvStartMeta,
                                                                                      L2IngrPktsAg1h.RnMeta,
                                                                                      L2IngrPktsAg1h.StatusMeta,
                                                                                      L2IngrPktsAg1h.UnicastCumMeta,
                                                                                      L2IngrPktsAg1h.UnicastPerMeta,
                                                                                      L2IngrPktsAg1h.UnicastRateMeta,
                                                                                      L2IngrPktsAg1h.UnicastSpctMeta,
                                                                                      L2IngrPktsAg1h.UnicastThrMeta,
                                                                                      L2IngrPktsAg1h.UnicastTrMeta,
                                                                                      L2IngrPktsAg1h.UnicastTrBaseMeta }
                                                            );

    }
}
