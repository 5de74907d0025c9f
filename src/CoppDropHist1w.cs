/*
 * Holds one record of byte and packet counters, their rate statistics and reporting-interval
 * timestamps, and moves it between XML and typed fields. LoadFromXml is the only code in the class
 * that assigns the record fields: it parses each attribute of the current element, keeps values it
 * cannot parse as raw text in xtraProperty, and then builds and loads one child object per nested
 * element. WriteXml emits the same attribute names, converting numbers with XmlConvert as the
 * reader does, so values written here parse back into the same fields. The relative name comes
 * from index through MakeRn, or is cut from dn when rn arrives empty. The static metadata at the
 * end describes every property and the class itself.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Fields such as dn, rn, status, child, xtraProperty and dirtyMask0 used below are not
    /// declared in this class and come from its base types.
    /// </summary>
    public class CoppDropHist1w : ManagedObject 
    {

    /// <summary>
    /// Leaves every field at its default: numeric counters are 0 and strings are null until
    /// LoadFromXml fills them. No parent is set.
    /// </summary>
    public CoppDropHist1w()
    {
    }

    /// <summary>
    /// Links the new object in both directions: it first records pMo as its parent, then adds
    /// itself to pMo. pMo must not be null, because the second call dereferences it.
    /// </summary>
    public CoppDropHist1w (ManagedObject pMo)
    {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
            // Replaces the whole mask with one fixed value instead of OR-ing bits into it, so any
            // earlier mask contents are lost. WriteXml's Dirty option consults IsDirty before it
            // writes anything.
            this.dirtyMask0 = 0xFu;
    }

        /// <summary>
        /// The byte statistics from here on are backing fields with get-only properties. Nothing in
        /// this class assigns them except LoadFromXml, and each is filled from the attribute with
        /// the same name.
        /// </summary>
        private ulong bytesAvg;

        public ulong BytesAvg
        {
            get
            {
                return this.bytesAvg;
            }
        }
        private ulong bytesCum;

        public ulong BytesCum
        {
            get
            {
                return this.bytesCum;
            }
        }
        private ulong bytesMax;

        public ulong BytesMax
        {
            get
            {
                return this.bytesMax;
            }
        }
        private ulong bytesMin;

        public ulong BytesMin
        {
            get
            {
                return this.bytesMin;
            }
        }
        private ulong bytesPer;

        public ulong BytesPer
        {
            get
            {
                return this.bytesPer;
            }
        }
        private double bytesRate;

        public double BytesRate
        {
            get
            {
                return this.bytesRate;
            }
        }
        private double bytesRateAvg;

        public double BytesRateAvg
        {
            get
            {
                return this.bytesRateAvg;
            }
        }
        private double bytesRateMax;

        public double BytesRateMax
        {
            get
            {
                return this.bytesRateMax;
            }
        }
        private double bytesRateMin;

        public double BytesRateMin
        {
            get
            {
                return this.bytesRateMin;
            }
        }
        /// <summary>
        /// Held as ushort, so only 0 to 65535 loads. For "70000", ToUInt16 throws
        /// OverflowException: the catch stores the text in xtraProperty under "BytesRateSpct", and
        /// this field keeps its earlier value.
        /// </summary>
        private ushort bytesRateSpct;

        public ushort BytesRateSpct
        {
            get
            {
                return this.bytesRateSpct;
            }
        }
        /// <summary>
        /// Kept as the raw attribute text. The metadata pattern further down describes it as a
        /// comma-separated list of names, but neither LoadFromXml nor WriteXml checks the text
        /// against that pattern.
        /// </summary>
        private string bytesRateThr;

        public string BytesRateThr
        {
            get
            {
                return this.bytesRateThr;
            }
        }
        private double bytesRateTr;

        public double BytesRateTr
        {
            get
            {
                return this.bytesRateTr;
            }
        }
        private ushort bytesSpct;

        public ushort BytesSpct
        {
            get
            {
                return this.bytesSpct;
            }
        }
        private string bytesThr;

        public string BytesThr
        {
            get
            {
                return this.bytesThr;
            }
        }
        /// <summary>
        /// Unlike the other byte counts, this one is signed and read with ToInt64. "-5" loads here,
        /// while the same text in bytesCum makes ToUInt64 throw, and the text lands in xtraProperty
        /// instead.
        /// </summary>
        private long bytesTr;

        public long BytesTr
        {
            get
            {
                return this.bytesTr;
            }
        }
        private string childAction;

        /// <summary>
        /// The getter is protected internal, so only this assembly and derived types can read the
        /// value. WriteXml still emits it as the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// ushort like the Spct fields. An out-of-range or non-numeric attribute goes to
        /// xtraProperty, and the field stays unchanged.
        /// </summary>
        private ushort cnt;

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name. Changing its type or how it
        /// is formatted changes every relative name this class produces.
        /// </summary>
        private ushort index;

        public ushort Index
        {
            get
            {
                return this.index;
            }
        }
        /// <summary>
        /// uint, so LoadFromXml accepts values from 0 to 4294967295. Anything outside that range
        /// goes to xtraProperty through the catch.
        /// </summary>
        private uint lastCollOffset;

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        /// <summary>
        /// A timestamp kept as text exactly as read. Its metadata pattern gives the expected shape,
        /// but nothing here parses or validates it.
        /// </summary>
        private string modTs;

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        /// <summary>
        /// The packet statistics mirror the byte statistics field for field: same types, same
        /// getters, same load and write handling. Keeping the two groups parallel means editing
        /// both together.
        /// </summary>
        private ulong pktsAvg;

        public ulong PktsAvg
        {
            get
            {
                return this.pktsAvg;
            }
        }
        private ulong pktsCum;

        public ulong PktsCum
        {
            get
            {
                return this.pktsCum;
            }
        }
        private ulong pktsMax;

        public ulong PktsMax
        {
            get
            {
                return this.pktsMax;
            }
        }
        private ulong pktsMin;

        public ulong PktsMin
        {
            get
            {
                return this.pktsMin;
            }
        }
        private ulong pktsPer;

        public ulong PktsPer
        {
            get
            {
                return this.pktsPer;
            }
        }
        private double pktsRate;

        public double PktsRate
        {
            get
            {
                return this.pktsRate;
            }
        }
        private double pktsRateAvg;

        public double PktsRateAvg
        {
            get
            {
                return this.pktsRateAvg;
            }
        }
        private double pktsRateMax;

        public double PktsRateMax
        {
            get
            {
                return this.pktsRateMax;
            }
        }
        private double pktsRateMin;

        public double PktsRateMin
        {
            get
            {
                return this.pktsRateMin;
            }
        }
        private ushort pktsRateSpct;

        public ushort PktsRateSpct
        {
            get
            {
                return this.pktsRateSpct;
            }
        }
        private string pktsRateThr;

        public string PktsRateThr
        {
            get
            {
                return this.pktsRateThr;
            }
        }
        private double pktsRateTr;

        public double PktsRateTr
        {
            get
            {
                return this.pktsRateTr;
            }
        }
        private ushort pktsSpct;

        public ushort PktsSpct
        {
            get
            {
                return this.pktsSpct;
            }
        }
        private string pktsThr;

        public string PktsThr
        {
            get
            {
                return this.pktsThr;
            }
        }
        /// <summary>
        /// Signed like bytesTr and read with ToInt64, so a negative reading loads here but would
        /// not load into the unsigned packet counters.
        /// </summary>
        private long pktsTr;

        public long PktsTr
        {
            get
            {
                return this.pktsTr;
            }
        }
        /// <summary>
        /// The reporting-interval bounds are strings passed through unchanged by both LoadFromXml
        /// and WriteXml. No date parsing happens in this class.
        /// </summary>
        private string repIntvEnd;

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        private string repIntvStart;

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Adds to the same child collection that LoadFromXml fills. The explicit cast throws
            // InvalidCastException before anything is added when mo is not an AciBase, while null
            // passes the cast.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "coppDropHist1w" as the element name, the same string given as the second
            // argument of Meta, which is also the element name LoadFromXml's children are created
            // from.
            this.WriteXml(w, "coppDropHist1w", option);
        }

        /// <summary>
        /// Writes one element named localName. option decides both whether anything is written and
        /// whether attributes are included; children are always handed to childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // only objects reporting IsDirty appear in Dirty output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute below is gated on All. A Dirty call on a dirty object, or any option
            // other than All, yields the bare element followed only by its children.
            if (option == WriteXmlOption.All)
            {
                          // XmlConvert formats numbers without culture, so LoadFromXml's
                          // XmlConvert parsers read them back: bytesAvg 1500000 is written as
                          // "1500000", with no group separators.
                          w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                          // String fields are written without conversion or pattern checks, so
                          // text LoadFromXml stored comes back out unchanged.
                          w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                          // dn is a base-class field written as held. rn below may be derived from
                          // it.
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
                          w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                          w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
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
                          // When rn is empty but dn is set, rn is cut from dn. The balancing-group
                          // pattern eats the longest prefix ending in a slash that is not inside
                          // square brackets: "pod-1/node-101/HDcoppDrop1w-5" gives
                          // "HDcoppDrop1w-5", and "a/b-[x/y]" gives "b-[x/y]" because the
                          // bracketed slash is skipped. A non-empty rn is written as held.
                          w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                          // status is the only property whose metadata marks it read-write. It is
                          // written as held, like the other strings.
                          w.WriteAttributeString("status", this.status);
            }
            // Children come after every attribute because XmlWriter accepts attributes only while
            // the start tag is still open. Writing children earlier would make later
            // WriteAttributeString calls fail.
            this.childWriteXml(w, option);
            // Closes the element opened above. With no child content, XmlWriter writes it as a
            // self-closing tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start tag. Attributes are consumed first,
        /// then the element's content up to and including its end tag, and every nested element
        /// becomes a child loaded with the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to attributes: once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element, so this early snapshot is what tells
            // the method whether any content follows.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same Acihandle is passed unchanged to
            // each child loaded below.
            SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for rn: dn must already have
            // been read for an empty rn to be derived from it.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one malformed value does not stop the
                // remaining attributes or the children from loading.
                try
                {
                    // Names match exactly and case-sensitively: "BytesAvg" would not hit the
                    // bytesAvg case and falls through to the default branch.
                    switch (r.Name)
                    {
                        // ToUInt64 rejects text such as "-1" or "1.5" by throwing, and the catch
                        // below then keeps the text in xtraProperty, leaving the field unchanged.
                        case "bytesAvg":
                                                              this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                                                              this.bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                                                              this.bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                                                              this.bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                                                              this.bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                                                              this.bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateAvg":
                                                              this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMax":
                                                              this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin":
                                                              this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct":
                                                              this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                                                              // Threshold and other string attributes are stored
                                                              // verbatim, with no pattern check, so they can never
                                                              // fail and never reach the catch.
                                                              this.bytesRateThr = r.Value;
                            break;
                        case "bytesRateTr":
                                                              this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                                                              this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                                                              this.bytesThr = r.Value;
                            break;
                        case "bytesTr":
                                                              this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                                                              this.childAction = r.Value;
                            break;
                        case "cnt":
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
                        case "pktsAvg":
                                                              this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                                                              this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                                                              this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                                                              this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                                                              this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                                                              this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateAvg":
                                                              this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMax":
                                                              this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMin":
                                                              this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateSpct":
                                                              this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsRateThr":
                                                              this.pktsRateThr = r.Value;
                            break;
                        case "pktsRateTr":
                                                              this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                                                              this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                                                              this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                                                              this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                                                              this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                                                              this.repIntvStart = r.Value;
                            break;
                        case "rn":
                                                              // Same derivation as in WriteXml, applied at load
                                                              // time: rn="" with dn "p/q/HDcoppDrop1w-2" already
                                                              // read stores "HDcoppDrop1w-2". If the rn attribute
                                                              // appears before dn, this.dn may not be set yet, and
                                                              // the empty value is stored as is.
                                                              this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                                                              this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept rather than dropped, keyed with the
                            // first character upper-cased. "fooBar" is stored under "FooBar",
                            // matching the casing used by the catch below.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Conversion failures land here and store the unparsed text under the
                    // capitalized attribute name, using the indexer, so a key that already exists
                    // is overwritten.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
         // A self-closing element has no content and no end tag of its own. Reading on would
         // consume nodes that belong to the parent.
         if (empty) return;
         // The first Read moves off the last attribute onto the element's first content node, and
         // each further Read advances through its content.
         while (r.Read())
         {
				// Reaching an end tag here means this object's own end tag, because each child's
				// LoadFromXml consumes its own content and end tag before control returns to this
				// loop.
				if(r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace and comment nodes between children are skipped. Only element
				// nodes become child objects.
				if(r.NodeType != XmlNodeType.Element) continue;
						// The concrete type comes from the element name through ClassFactory. The
						// child is added before it loads, so it is already in child even if its
						// own load throws.
						AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name); child.Add(mo);
						// Recursion: the child reads its attributes and any nested elements with
						// the same reader and handle, leaving the reader at its end for this loop
						// to continue with the next sibling.
						mo.LoadFromXml(r, Acihandle);
         }
        }

       public override string MakeRn()
       {
          // Builds the relative name from index alone: index 7 gives "HDcoppDrop1w-7". The result
          // has the same shape as the name format recorded in Meta, with index filling the
          // placeholder.
          return string.Format("HDcoppDrop1w-{0}", this.index.ToString());
       }

       public string MakePDn()
       {
           // Returns the literal "None" on every call. string.Format with no placeholders and no
           // arguments returns its format string unchanged.
           return string.Format("None");
       }
        /// <summary>
        /// The same two privilege names are listed again in Meta below, so a change here needs the
        /// matching change there.
        /// </summary>
        public static string[] AccessPrivilege = {"access-qos","admin"};

        /// <summary>
        /// Each property descriptor pairs the property name with the XML attribute name used by
        /// LoadFromXml and WriteXml and with the field's CLR type. Renaming an attribute means
        /// changing its case label, its WriteXml line and this second argument together.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 names from the fixed set (up to
        /// 57 names each followed by a comma, then one optional final name), for example
        /// "maxWarn,avgCrit". Because every part is optional, the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn, Rn and Status describe base-class fields that WriteXml and LoadFromXml also read and
        /// write in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only descriptor marked Naming, which matches the role index plays in MakeRn and in
        /// Meta's name format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern expects year-month-day, a T, then hour:minute:second, an optional
        /// three-digit fraction and an optional offset written only with a plus sign. The string
        /// array lists two named values in addition to that shape.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as modTs, but with no extra named values listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to three of created, modified and deleted, separated by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Static initializers run in textual order, so every descriptor above already exists when
        /// this array is built; moving Meta above them would capture nulls. The name format
        /// "HDcoppDrop1w-{{{0}}}" with "index" becomes "HDcoppDrop1w-{index}", because doubled
        /// braces yield literal braces around the inserted argument.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppDropHist1w",
             "coppDropHist1w",
             string.Format("HDcoppDrop1w-{{{0}}}","index"),
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string [] {
            },
             new string [] {
            "access-qos","admin"
             },

        new AciPropertyMeta[] {
          CoppDropHist1w.BytesAvgMeta, CoppDropHist1w.BytesCumMeta, CoppDropHist1w.BytesMaxMeta, CoppDropHist1w.BytesMinMeta, CoppDropHist1w.BytesPerMeta, CoppDropHist1w.BytesRateMeta, CoppDropHist1w.BytesRateAvgMeta, CoppDropHist1w.BytesRateMaxMeta, CoppDropHist1w.BytesRateMinMeta, CoppDropHist1w.BytesRateSpctMeta, CoppDropHist1w.BytesRateThrMeta, CoppDropHist1w.BytesRateTrMeta, CoppDropHist1w.BytesSpctMeta, CoppDropHist1w.BytesThrMeta, CoppDropHist1w.BytesTrMeta, CoppDropHist1w.CntMeta, CoppDropHist1w.DnMeta, CoppDropHist1w.IndexMeta, CoppDropHist1w.LastCollOffsetMeta, CoppDropHist1w.ModTsMeta, CoppDropHist1w.PktsAvgMeta, CoppDropHist1w.PktsCumMeta, CoppDropHist1w.PktsMaxMeta, CoppDropHist1w.PktsMinMeta, CoppDropHist1w.PktsPerMeta, CoppDropHist1w.PktsRateMeta, CoppDropHist1w.PktsRateAvgMeta, CoppDropHist1w.PktsRateMaxMeta, CoppDropHist1w.PktsRateMinMeta, CoppDropHist1w.PktsRateSpctMeta, CoppDropHist1w.PktsRateThrMeta, CoppDropHist1w.PktsRateTrMeta, CoppDropHist1w.PktsSpctMeta, CoppDropHist1w.PktsThrMeta, CoppDropHist1w.PktsTrMeta, CoppDropHist1w.RepIntvEndMeta, CoppDropHist1w.RepIntvStartMeta, CoppDropHist1w.RnMeta, CoppDropHist1w.StatusMeta, }
     );
        static Dictionary<string, int> propertyIndex;

    };
}
