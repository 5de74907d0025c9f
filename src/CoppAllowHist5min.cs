/*
 * Holds one statistics record of byte and packet counters, rates and report-interval timestamps,
 * and converts it to and from XML. LoadFromXml is the only code that fills the private fields: it
 * maps each known attribute onto its field, parks unknown or unparseable attributes in
 * xtraProperty, and turns nested elements into child objects through ClassFactory. WriteXml writes
 * the same attribute names back, plus the inherited dn, rn and status, and then the children.
 * MakeRn builds the relative name from index in the same shape as the pattern in Meta. The static
 * metadata fields describe each property's type, access kind and allowed text format.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{
    public class CoppAllowHist5min : ManagedObject
    {
        /// <summary>
        /// Byte statistics are unsigned 64-bit counters; like every field here they have no setter
        /// and change only when LoadFromXml reads the matching attribute.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// The Spct fields are ushort, so an attribute above 65535 makes XmlConvert.ToUInt16 throw
        /// and the raw text ends up in xtraProperty instead of here.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields are kept as the raw attribute string; the comma-separated list format
        /// in BytesRateThrMeta is not checked when loading.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// The Tr fields are signed longs, unlike the other counters, so a negative value such as
        /// "-12" parses here where it would overflow the ulong fields.
        /// </summary>
        private long bytesTr;
        private string childAction;
        /// <summary>
        /// Parsed with ToUInt16, so the largest value it can hold is 65535.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The naming property: MakeRn builds the relative name from it, and IndexMeta is the one
        /// property marked Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit; a value above 4294967295 fails to parse and is stored in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as text, so none of the timestamp patterns in the metadata is applied when
        /// loading.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Packet statistics mirror the byte fields one for one, with the same types and the same
        /// parse and write paths.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        /// <summary>
        /// Interval boundaries are kept as the raw strings from the XML.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Used when the object is filled later from XML, for example by ClassFactory during
        /// LoadFromXml of a parent.
        /// </summary>
        public CoppAllowHist5min()
        {
        }

        /// <summary>
        /// Links the new object to its parent in both directions: the parent reference is set
        /// first, then the parent adds this object to its own collection.
        /// </summary>
        public CoppAllowHist5min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs the mask, so whatever dirtyMask0 held before is replaced by
        /// FLD_MASK0; WriteXml with the Dirty option relies on IsDirty to see this.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0  = FLD_MASK0;
        }
        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Lists the same two privileges that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-qos", "admin" };

        /// <summary>
        /// Every public statistic is exposed as a get-only property returning the field LoadFromXml
        /// last set, or the type's default if the attribute never appeared.
        /// </summary>
        public ulong BytesAvg { get { return bytesAvg; } }
        public ulong BytesCum { get { return bytesCum; } }
        public ulong BytesMax { get { return bytesMax; } }
        public ulong BytesMin { get { return bytesMin; } }
        public ulong BytesPer { get { return bytesPer; } }
        public double BytesRate { get { return bytesRate; } }
        public double BytesRateAvg { get { return bytesRateAvg; } }
        public double BytesRateMax { get { return bytesRateMax; } }
        public double BytesRateMin { get { return bytesRateMin; } }
        public ushort BytesRateSpct { get { return bytesRateSpct; } }
        public string BytesRateThr { get { return bytesRateThr; } }
        public double BytesRateTr { get { return bytesRateTr; } }
        public ushort BytesSpct { get { return bytesSpct; } }
        public string BytesThr { get { return bytesThr; } }
        public long BytesTr { get { return bytesTr; } }
        /// <summary>
        /// Unlike the other properties, ChildAction is protected internal, and childAction also has
        /// no entry in Meta's property list.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong PktsAvg { get { return pktsAvg; } }
        public ulong PktsCum { get { return pktsCum; } }
        public ulong PktsMax { get { return pktsMax; } }
        public ulong PktsMin { get { return pktsMin; } }
        public ulong PktsPer { get { return pktsPer; } }
        public double PktsRate { get { return pktsRate; } }
        public double PktsRateAvg { get { return pktsRateAvg; } }
        public double PktsRateMax { get { return pktsRateMax; } }
        public double PktsRateMin { get { return pktsRateMin; } }
        public ushort PktsRateSpct { get { return pktsRateSpct; } }
        public string PktsRateThr { get { return pktsRateThr; } }
        public double PktsRateTr { get { return pktsRateTr; } }
        public ushort PktsSpct { get { return pktsSpct; } }
        public string PktsThr { get { return pktsThr; } }
        public long PktsTr { get { return pktsTr; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Appends to the inherited child collection; the cast throws InvalidCastException if mo is
        /// not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "coppAllowHist5min" as the element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
              WriteXml(w, "coppAllowHist5min", option);
        }
        /// <summary>
        /// Writes one element for this object; localName lets a caller choose a different element
        /// name while keeping the same attributes and children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object nothing is written at all, not even an
            // empty element, so a parent emitting dirty objects skips this one entirely.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute below is guarded by option == All, so under Dirty or any other
            // option the element is written with no attributes of its own and only carries what
            // childWriteXml adds.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                 // Numeric fields go through XmlConvert.ToString, which writes culture-independent
                 // text that the XmlConvert parsers in LoadFromXml read back.
                 w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                 // String fields are written exactly as LoadFromXml stored them, with no check
                 // against the patterns in the metadata.
                 w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                 // dn, rn and status are inherited fields; they are written in the same
                 // alphabetical run as the class's own attributes.
                 w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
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
                 // When rn is empty but dn is set, rn is derived from dn: the pattern matches the
                 // longest prefix ending in a slash whose square brackets are balanced, and
                 // removes it. For dn "sys/x/HDcoppAllow5min-3" this yields "HDcoppAllow5min-3";
                 // for "a/b-[c/d]" the slash inside the brackets is skipped and the result is
                 // "b-[c/d]". The ^ anchor means at most one replacement.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("status", this.status);
            }
// Children are written before the end tag, so they nest inside this element; LoadFromXml reads
// them back from the same place.
childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader positioned on this object's start element, and leaves it on the
        /// matching end element, or on the start element itself when that element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement is false and the child loop below would try to read
            // past an element that has no content.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is stored before parsing and later handed to every child's LoadFromXml,
            // so the whole loaded tree shares it.
            this.SetHandle(Acihandle);
            // Attributes are handled one at a time in document order; a field whose attribute is
            // absent keeps its previous value.
            while (r.MoveToNextAttribute())
            {
                // The try wraps a single attribute, so one bad value is diverted to xtraProperty
                // and the loop moves on to the next attribute instead of abandoning the load.
                try
                {
                    switch (r.Name)
                    {
                        case "bytesAvg":
                                    // A value such as "1.5", "-1" or one above the ulong range
                                    // makes ToUInt64 throw; the field is left unchanged and the
                                    // catch stores the text.
                                    this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "bytesCum":
                                    this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "bytesMax":
                                    this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "bytesMin":
                                    this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "bytesPer":
                                    this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "bytesRate":
                                    this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "bytesRateAvg":
                                    this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "bytesRateMax":
                                    this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "bytesRateMin":
                                    this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "bytesRateSpct":
                                    this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                    break;
                        case "bytesRateThr":
                                    this.bytesRateThr = r.Value;
                                    break;
                        case "bytesRateTr":
                                    this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "bytesSpct":
                                    this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                    break;
                        case "bytesThr":
                                    this.bytesThr = r.Value;
                                    break;
                        case "bytesTr":
                                    // ToInt64 accepts a leading minus sign, so negative values
                                    // load here, while the ulong fields reject them.
                                    this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                    break;
                        case "childAction":
                                    this.childAction = r.Value;
                                    break;
                        case "cnt":
                                    // For example "70000" overflows ToUInt16, so cnt keeps its old
                                    // value and xtraProperty receives the text "70000".
                                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                    break;
                        case "dn":
                                    // Setting dn here matters to the rn case below, which reads
                                    // this field.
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
                        case "pktsAvg":
                                    this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "pktsCum":
                                    this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "pktsMax":
                                    this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "pktsMin":
                                    this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "pktsPer":
                                    this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        case "pktsRate":
                                    this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "pktsRateAvg":
                                    this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "pktsRateMax":
                                    this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "pktsRateMin":
                                    this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "pktsRateSpct":
                                    this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                    break;
                        case "pktsRateThr":
                                    this.pktsRateThr = r.Value;
                                    break;
                        case "pktsRateTr":
                                    this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                    break;
                        case "pktsSpct":
                                    this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                    break;
                        case "pktsThr":
                                    this.pktsThr = r.Value;
                                    break;
                        case "pktsTr":
                                    this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                    break;
                        case "repIntvEnd":
                                    this.repIntvEnd = r.Value;
                                    break;
                        case "repIntvStart":
                                    this.repIntvStart = r.Value;
                                    break;
                        case "rn":
                                    // The derivation reads the dn field as it stands at this
                                    // moment, so it uses the dn from this XML only if the dn
                                    // attribute came earlier in the element; an empty rn with dn
                                    // given later is derived from the earlier dn value, or left
                                    // empty if that was empty.
                                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                        case "status":
                                    this.status = r.Value;
                                    break;
                        // Unknown attribute names are kept rather than dropped, under the name
                        // returned by Utils.FirstCharUpper, so extra data the class does not model
                        // survives the load.
                        default:
                                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                    }

                }
                catch (Exception)
                {
                    // Reached when parsing fails or when the Add in the default branch throws, for
                    // instance because the key is already present. The indexer assignment replaces
                    // any earlier entry, so for a repeated or failing attribute the last value
                    // read is the one kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading on would consume the
            // parent's following nodes.
            if (wasEmpty)
                    return;
            // Read moves off the attribute nodes into the element content; text, comments and
            // whitespace are skipped by the check below.
            while (r.Read())
            {
                // The first end tag met at this level is this element's own, provided each child's
                // LoadFromXml has consumed through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The object type is chosen from the element name, so any class ClassFactory can
                // build may appear as a child.
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                // The child is attached before it loads, so it is part of the tree even if its own
                // load stops early.
                this.child.Add(aciObj);
                // The reader is passed on the child's start tag, which is the position this method
                // itself expects.
                aciObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For index 3 this returns "HDcoppAllow5min-3", which matches the
        /// "HDcoppAllow5min-{index}" pattern in Meta and is the last segment the rn derivation
        /// extracts from a dn.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDcoppAllow5min-{0}", this.index.ToString());
        }
        /// <summary>
        /// String.Format with no arguments returns its format text unchanged, so this always yields
        /// the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        /// <summary>
        /// Each property's metadata records the C# name, the XML attribute name, the field's type,
        /// the version constant and the access kind; the order of these declarations matters
        /// because Meta is built from them.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Type is given as double to match the field, although the last array is the same
        /// "0-4294967295" string used by every property here.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of flag names: up to 57 name-and-comma pairs
        /// followed by at most one name, so at most 58 names; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Recorded as long to match the signed field and its ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only property entries that pass 0 and 256 in the two slots
        /// other entries leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// IndexMeta is the only entry with Naming access, matching its role as the {index} part of
        /// the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour
        /// 00 to 23, minutes and seconds, an optional three-digit fraction and an optional offset
        /// that only allows a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" } , new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but with an empty array where ModTsMeta
        /// lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {} , new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {} , new string[] { "0-4294967295" });
        /// <summary>
        /// rn is listed with ReadOnly access; its value either comes from the XML or is derived
        /// from dn as in LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Static fields initialize in declaration order, so Meta must stay below all the property
        /// metadata fields; moved above them, its array would hold nulls. The list has 39 entries,
        /// including the inherited dn, rn and status but not childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllowHist5min", "coppAllowHist5min", "HDcoppAllow5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
