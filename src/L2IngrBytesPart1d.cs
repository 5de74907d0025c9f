/*
 * Holds one read-only set of byte statistics in four parallel families (drop, flood, multicast,
 * unicast), with naming, timestamp and status values, and converts it between an XML element and
 * object form. LoadFromXml fills the private fields from the element's attributes. Attributes it
 * does not recognise or cannot parse go into the inherited xtraProperty. It then builds nested
 * child objects through ClassFactory. WriteXml emits the same values as attributes in alphabetical
 * name order and then writes the children, so a load followed by a write gives back a matching
 * element. The fields here are assigned only inside LoadFromXml, and the static metadata at the
 * end describes each property for code that reads it by reflection or lookup.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web;
using System.Runtime.CompilerServices;

namespace Calranex.Aci 
{
    /// <summary>
    /// Representation of l2IngrBytesPart1d ManagedObject class
    /// </summary>
    public class L2IngrBytesPart1d : ManagedObject 
    {
        /// <summary>
        /// MarkDirty copies this value into the inherited dirtyMask0 wholesale. It replaces any
        /// bits already there rather than OR-ing into them, so every call leaves the mask at
        /// exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates a detached instance with no parent and every field at its default (zero, or null
        /// for strings). The values are normally filled afterwards by LoadFromXml.
        /// </summary>
        public L2IngrBytesPart1d() {
        }

        /// <summary>
        /// Attaches the new instance to pMo in both directions, so the parent can reach it and it
        /// can reach the parent.
        /// </summary>
        public L2IngrBytesPart1d(ManagedObject pMo){
            // The parent link is set before this object is added to the parent's collection, so
            // any code that runs during the add already sees the back-reference. A null pMo fails
            // on the second line at the latest, because it is dereferenced there.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Raw text of the childAction attribute, kept unparsed. It is written back only for
        /// WriteXmlOption.All and is not listed in the static Meta property array.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text above 65535 or below 0 throws. The catch in
        /// LoadFromXml then leaves this field unchanged and records the raw text in xtraProperty
        /// instead.
        /// </summary>
        private ushort cnt;
        public ushort Cnt {
            get	{ return cnt; }
	    }

        /// <summary>
        /// First of the drop family. The unsigned 64-bit fields accept 0 to 18446744073709551615,
        /// and a negative value in the XML fails to parse and is diverted to xtraProperty. The
        /// flood, multicast and unicast families repeat the same twelve-value shape with identical
        /// types.
        /// </summary>
        private ulong dropAvg;
        public ulong DropAvg {
            get	{ return dropAvg; }
	    }

        private ulong dropBase;
        public ulong DropBase {
            get	{ return dropBase; }
	    }

        private ulong dropCum;
        public ulong DropCum {
            get	{ return dropCum; }
	    }

        private ulong dropLast;
        public ulong DropLast {
            get	{ return dropLast; }
	    }

        private ulong dropMax;
        public ulong DropMax {
            get	{ return dropMax; }
	    }

        private ulong dropMin;
        public ulong DropMin {
            get	{ return dropMin; }
	    }

        private ulong dropPer;
        public ulong DropPer {
            get	{ return dropPer; }
	    }

        private double dropRate;
        public double DropRate {
            get	{ return dropRate; }
	    }

        /// <summary>
        /// Unsigned 16-bit, so the same 0 to 65535 parse limit applies as for cnt.
        /// </summary>
        private ushort dropSpct;
        public ushort DropSpct {
            get	{ return dropSpct; }
	    }

        /// <summary>
        /// Kept as raw text. LoadFromXml does not check it against the list pattern in DropThrMeta,
        /// so any string the XML holds is stored and later written back unchanged.
        /// </summary>
        private string dropThr;
        public string DropThr {
            get	{ return dropThr; }
	    }

        /// <summary>
        /// The only signed value in the drop family. A negative number parses here, while the same
        /// text in dropTrBase would throw and be diverted to xtraProperty.
        /// </summary>
        private long dropTr;
        public long DropTr {
            get	{ return dropTr; }
	    }

        /// <summary>
        /// Unsigned counterpart stored beside dropTr. The two are parsed independently, and no
        /// relation between them is enforced here.
        /// </summary>
        private ulong dropTrBase;
        public ulong DropTrBase {
            get	{ return dropTrBase; }
	    }

        /// <summary>
        /// Flood family. Its types and parsing mirror the drop fields one for one: ulong counters,
        /// a double rate, a ushort spct, a string thr and a signed long tr.
        /// </summary>
        private ulong floodAvg;
        public ulong FloodAvg {
            get	{ return floodAvg; }
	    }

        private ulong floodBase;
        public ulong FloodBase {
            get	{ return floodBase; }
	    }

        private ulong floodCum;
        public ulong FloodCum {
            get	{ return floodCum; }
	    }

        private ulong floodLast;
        public ulong FloodLast {
            get	{ return floodLast; }
	    }

        private ulong floodMax;
        public ulong FloodMax {
            get	{ return floodMax; }
	    }

        private ulong floodMin;
        public ulong FloodMin {
            get	{ return floodMin; }
	    }

        private ulong floodPer;
        public ulong FloodPer {
            get	{ return floodPer; }
	    }

        /// <summary>
        /// Double, with the same XmlConvert parsing and INF/NaN handling as dropRate.
        /// </summary>
        private double floodRate;
        public double FloodRate {
            get	{ return floodRate; }
	    }

        private ushort floodSpct;
        public ushort FloodSpct {
            get	{ return floodSpct; }
	    }

        private string floodThr;
        public string FloodThr {
            get	{ return floodThr; }
	    }

        /// <summary>
        /// Signed 64-bit like dropTr, so negative input is accepted.
        /// </summary>
        private long floodTr;
        public long FloodTr {
            get	{ return floodTr; }
	    }

        private ulong floodTrBase;
        public ulong FloodTrBase {
            get	{ return floodTrBase; }
	    }

        /// <summary>
        /// Unsigned 32-bit. Parse input above 4294967295, or negative input, throws and is diverted
        /// to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset {
            get	{ return lastCollOffset; }
	    }

        /// <summary>
        /// Timestamp kept as text. ModTsMeta carries a pattern for it, but nothing in this class
        /// validates or converts the value.
        /// </summary>
        private string modTs;
        public string ModTs {
            get	{ return modTs; }
	    }

        /// <summary>
        /// Multicast family, with the same layout and parse rules as the drop and flood families.
        /// </summary>
        private ulong multicastAvg;
        public ulong MulticastAvg {
            get	{ return multicastAvg; }
	    }

        private ulong multicastBase;
        public ulong MulticastBase {
            get	{ return multicastBase; }
	    }

        private ulong multicastCum;
        public ulong MulticastCum {
            get	{ return multicastCum; }
	    }

        private ulong multicastLast;
        public ulong MulticastLast {
            get	{ return multicastLast; }
	    }

        private ulong multicastMax;
        public ulong MulticastMax {
            get	{ return multicastMax; }
	    }

        private ulong multicastMin;
        public ulong MulticastMin {
            get	{ return multicastMin; }
	    }

        private ulong multicastPer;
        public ulong MulticastPer {
            get	{ return multicastPer; }
	    }

        private double multicastRate;
        public double MulticastRate {
            get	{ return multicastRate; }
	    }

        private ushort multicastSpct;
        public ushort MulticastSpct {
            get	{ return multicastSpct; }
	    }

        private string multicastThr;
        public string MulticastThr {
            get	{ return multicastThr; }
	    }

        /// <summary>
        /// Signed 64-bit. It is the only multicast value that accepts a negative number.
        /// </summary>
        private long multicastTr;
        public long MulticastTr {
            get	{ return multicastTr; }
	    }

        private ulong multicastTrBase;
        public ulong MulticastTrBase {
            get	{ return multicastTrBase; }
	    }

        /// <summary>
        /// The naming value. MakeRn builds the relative name from it, and NodeIdMeta is the only
        /// property metadata marked as Naming. It is parsed as a uint, so input outside 0 to
        /// 4294967295 leaves it at its previous value.
        /// </summary>
        private uint nodeId;
        public uint NodeId {
            get	{ return nodeId; }
	    }

        /// <summary>
        /// End of the interval, kept as raw text. RepIntvEndMeta holds the same timestamp pattern
        /// as modTs, but it is not applied here.
        /// </summary>
        private string repIntvEnd;
        public string RepIntvEnd {
            get	{ return repIntvEnd; }
	    }

        /// <summary>
        /// Start of the interval, kept as raw text. Nothing here checks that it precedes
        /// repIntvEnd.
        /// </summary>
        private string repIntvStart;
        public string RepIntvStart {
            get	{ return repIntvStart; }
	    }

        /// <summary>
        /// Unicast family, the last of the four families of the same shape.
        /// </summary>
        private ulong unicastAvg;
        public ulong UnicastAvg {
            get	{ return unicastAvg; }
	    }

        private ulong unicastBase;
        public ulong UnicastBase {
            get	{ return unicastBase; }
	    }

        private ulong unicastCum;
        public ulong UnicastCum {
            get	{ return unicastCum; }
	    }

        private ulong unicastLast;
        public ulong UnicastLast {
            get	{ return unicastLast; }
	    }

        private ulong unicastMax;
        public ulong UnicastMax {
            get	{ return unicastMax; }
	    }

        private ulong unicastMin;
        public ulong UnicastMin {
            get	{ return unicastMin; }
	    }

        private ulong unicastPer;
        public ulong UnicastPer {
            get	{ return unicastPer; }
	    }

        private double unicastRate;
        public double UnicastRate {
            get	{ return unicastRate; }
	    }

        private ushort unicastSpct;
        public ushort UnicastSpct {
            get	{ return unicastSpct; }
	    }

        private string unicastThr;
        public string UnicastThr {
            get	{ return unicastThr; }
	    }

        /// <summary>
        /// Signed 64-bit, matching the tr value in the other three families.
        /// </summary>
        private long unicastTr;
        public long UnicastTr {
            get	{ return unicastTr; }
	    }

        private ulong unicastTrBase;
        public ulong UnicastTrBase {
            get	{ return unicastTrBase; }
	    }


        /// <summary>
        /// Add a managedobject child to this L2IngrBytesPart1d instance
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The explicit cast throws InvalidCastException when mo is not an AciBase. A null
            // reference passes the cast, and what happens to it is then up to the inherited child
            // collection.
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Puts the object into the state that IsDirty presumably checks. WriteXml with
        /// WriteXmlOption.Dirty returns early without writing anything unless IsDirty reports true.
        /// </summary>
        public override void MarkDirty() {
            // The mask is overwritten, not combined, so calling MarkDirty repeatedly has the same
            // effect as calling it once.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Method to write xml from L2IngrBytesPart1d of a given depth
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Supplies the default element name, so callers that do not pass a name get an element
            // named after the class's XML name in Meta.
            WriteXml(w, "l2IngrBytesPart1d", option);
        }

        /// <summary>
        /// Method to write xml from L2IngrBytesPart1d of a given depth, using the supplied prefix as the element name
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName">The name of the XML element</param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty selected and nothing marked, the method writes nothing at all, not even
            // an empty element. Callers writing a parent element therefore see a clean child
            // disappear from the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            	return;
            // From here on an element is always opened. When the option is neither All nor a
            // skipped Dirty, the element is written with no attributes at all, because every
            // attribute write below is gated on All.
            w.WriteStartElement(localName);
            // Each attribute repeats the same option test, so the output order is fixed by the
            // order of these lines. That order is alphabetical by attribute name and matches the
            // order of the Meta property list.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("childAction", childAction); // CHILD-ACTION
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); // NUMBER
            // dn is an inherited field, written verbatim.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dn", dn); // NAMING-PROP
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer)); // COUNTER32
            // Doubles go through XmlConvert.ToString, so special values come out as INF, -INF or
            // NaN rather than culture-specific text.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate)); // REL
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct)); // NUMBER
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropThr", dropThr); // THRESHOLDED
            // Signed long formatting. A negative value appears with a leading minus, which
            // LoadFromXml's ToInt64 reads back.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate)); // REL
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct)); // NUMBER
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodThr", floodThr); // THRESHOLDED
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase)); // COUNTER32
            // The uint value is written in invariant decimal form, for example 4294967295 for the
            // largest value.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("modTs", modTs); // TIME-STAMP
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate)); // REL
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct)); // NUMBER
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastThr", multicastThr); // THRESHOLDED
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase)); // COUNTER32
            // nodeId is written as a number, whereas the name MakeRn builds from it is a separate
            // string. The two are not compared here.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId)); // NAMING-PROP
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("repIntvEnd", repIntvEnd); // TIME-STAMP
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("repIntvStart", repIntvStart); // TIME-STAMP
            // When rn is empty but dn is set, the regex strips everything up to the last slash
            // that lies outside square brackets. Brackets are tracked with a balancing group, so a
            // slash at nonzero bracket depth is skipped. For dn "a/b[x/y]/c" the result is "c".
            // For dn "a/b[x/y]" it is "b[x/y]", because the slash inside the brackets does not
            // count. A dn with no slash outside brackets does not match, so Replace returns dn
            // unchanged.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn ); // NAMING-PROP
            // status is the inherited field, and StatusMeta is the only property metadata in this
            // class marked ReadWrite.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("status", status); // META-VALUE
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate)); // REL
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct)); // NUMBER
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastThr", unicastThr); // THRESHOLDED
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr)); // COUNTER32
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase)); // COUNTER32
			// Write child
            childWriteXml(w, option);
            // Children are written by the call just before this line, so they end up nested inside
            // this element before it is closed.
            w.WriteEndElement();
        }

        /// <summary>
        /// Method to set mo properties from XmlReader
        /// </summary>
        /// <param name="r"></param>
        /// <param name="Acihandle"></param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read while the reader is still on the element. After
            // MoveToNextAttribute the reader sits on an attribute node, where IsEmptyElement is
            // false, and a self-closing element would then be misread as having content.
            bool empty = r.IsEmptyElement;
			// The handle is stored before any parsing, and the same handle object is later passed
			// to each child's LoadFromXml.
			SetHandle(Acihandle);
            // Visits every attribute once in document order. Since each case assigns, a later
            // attribute of the same name would overwrite an earlier one; XML itself does not allow
            // duplicates.
            while (r.MoveToNextAttribute()) {
            	// The try wraps a single attribute, so one bad value does not stop the remaining
            	// attributes from loading.
            	try {
                // Matching is exact and case-sensitive, so "NodeId" or "nodeid" falls through to
                // the default branch instead of setting nodeId.
                switch(r.Name) {
                case "childAction": // CHILD-ACTION
                    childAction = r.Value;
                    break;
                case "cnt": // NUMBER
                    // Overflow or malformed text raises an exception here. The catch below then
                    // keeps the old cnt and records the text under the capitalised attribute name
                    // instead.
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn": // NAMING-PROP
                    // dn is taken verbatim. It is not checked against the value MakeRn produces or
                    // against the rn attribute.
                    dn = r.Value;
                    break;
                case "dropAvg": // COUNTER32
                    dropAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBase": // COUNTER32
                    dropBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropCum": // COUNTER32
                    dropCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropLast": // COUNTER32
                    dropLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropMax": // COUNTER32
                    dropMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropMin": // COUNTER32
                    dropMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropPer": // COUNTER32
                    dropPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropRate": // REL
                    // Decimal and exponent forms are accepted, for example "1.5E3" gives 1500.
                    dropRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropSpct": // NUMBER
                    dropSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dropThr": // THRESHOLDED
                    dropThr = r.Value;
                    break;
                case "dropTr": // COUNTER32
                    // Accepts a negative value such as "-7", while the ToUInt64 calls used for the
                    // neighbouring fields reject it.
                    dropTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "dropTrBase": // COUNTER32
                    dropTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodAvg": // COUNTER32
                    floodAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodBase": // COUNTER32
                    floodBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodCum": // COUNTER32
                    floodCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodLast": // COUNTER32
                    floodLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodMax": // COUNTER32
                    floodMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodMin": // COUNTER32
                    floodMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodPer": // COUNTER32
                    floodPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodRate": // REL
                    floodRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "floodSpct": // NUMBER
                    floodSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "floodThr": // THRESHOLDED
                    floodThr = r.Value;
                    break;
                case "floodTr": // COUNTER32
                    floodTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "floodTrBase": // COUNTER32
                    floodTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lastCollOffset": // COUNTER32
                    // Parsed as 32-bit unsigned, so "4294967296" overflows and is diverted to
                    // xtraProperty while the field keeps its prior value.
                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs": // TIME-STAMP
                    modTs = r.Value;
                    break;
                case "multicastAvg": // COUNTER32
                    multicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastBase": // COUNTER32
                    multicastBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastCum": // COUNTER32
                    multicastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastLast": // COUNTER32
                    multicastLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastMax": // COUNTER32
                    multicastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastMin": // COUNTER32
                    multicastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastPer": // COUNTER32
                    multicastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastRate": // REL
                    multicastRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "multicastSpct": // NUMBER
                    multicastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "multicastThr": // THRESHOLDED
                    multicastThr = r.Value;
                    break;
                case "multicastTr": // COUNTER32
                    multicastTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "multicastTrBase": // COUNTER32
                    multicastTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "nodeId": // NAMING-PROP
                    // Only the field is set here. rn is not recomputed from the new nodeId; it
                    // changes only through its own attribute or through the dn-based fallback.
                    nodeId = XmlConvert.ToUInt32(r.Value);
                    break;
                case "repIntvEnd": // TIME-STAMP
                    repIntvEnd = r.Value;
                    break;
                case "repIntvStart": // TIME-STAMP
                    repIntvStart = r.Value;
                    break;
                // A non-empty rn attribute is stored as given, even if it differs from what MakeRn
                // would build from nodeId.
                case "rn": // NAMING-PROP
                    // This fallback reads dn as already loaded, so it depends on attribute order.
                    // If rn comes before dn in the element, dn is still unset here and an empty rn
                    // stays empty. The pattern keeps only the text after the last slash of dn.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status": // META-VALUE
                    // Stored as raw text. StatusMeta's pattern of created, modified and deleted is
                    // not enforced during the load.
                    status = r.Value;
                    break;
                case "unicastAvg": // COUNTER32
                    unicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastBase": // COUNTER32
                    unicastBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastCum": // COUNTER32
                    unicastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastLast": // COUNTER32
                    unicastLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastMax": // COUNTER32
                    unicastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastMin": // COUNTER32
                    unicastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastPer": // COUNTER32
                    unicastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastRate": // REL
                    unicastRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "unicastSpct": // NUMBER
                    unicastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "unicastThr": // THRESHOLDED
                    unicastThr = r.Value;
                    break;
                case "unicastTr": // COUNTER32
                    unicastTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "unicastTrBase": // COUNTER32
                    unicastTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                default:
                    // Attributes with no matching field are kept under the name as transformed by
                    // Utils.FirstCharUpper. If Add throws because that key already exists, the
                    // catch below overwrites the entry through the indexer instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            	} catch {
            		// Handles both failure paths. For a known attribute whose conversion threw,
            		// the typed field is left untouched and only the raw text is kept here. For an
            		// unknown attribute whose Add failed, the last value wins.
            		xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            	}
            }
            // A self-closing element has no child content, so reading stops here and the reader
            // stays positioned on the attribute.
            if (empty) 
            	return;
            // Walks the element's content. The first end tag reached at this level closes this
            // element, because each child's own LoadFromXml consumes through its own end tag
            // before control returns here.
            while (r.Read()) {
                // Returning on the end tag leaves the reader positioned on it. The caller's next
                // Read then moves past this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, comments, whitespace and other non-element nodes inside the element are
                // skipped without being stored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's concrete type is picked by ClassFactory from the element name alone,
                // so nesting is driven entirely by the XML and not by anything declared in this
                // class.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads. If its LoadFromXml throws, a partially
                // filled child remains in the collection and the exception propagates out of this
                // method.
                child.Add(mo);
                // The recursive load receives the same handle, and the reader passed along is this
                // shared reader, so the child advances the position this loop continues from.
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from nodeId using the same pattern as the rn format given to
        /// Meta. For example, nodeId 101 yields "CDl2IngrBytesPart1d-101", and the default nodeId 0
        /// yields "CDl2IngrBytesPart1d-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("CDl2IngrBytesPart1d-{0}", this.nodeId);
        }

        /// <summary>
        /// The format string has no placeholders, so string.Format returns the literal "None"
        /// unchanged on every call.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// A public static array, so its contents can be changed at run time. Meta is built with
        /// its own separate "admin" array rather than a reference to this one.
        /// </summary>
        public static string[] AccessPrivilege = {
                "admin"
        };

        /// <summary>
        /// Declares cnt as ushort and ReadOnly. The final range argument is the same string on
        /// every property metadata in this class.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only property metadata passing 0 and 256 in the two numeric positions
        /// where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Pattern for the ulong counters: ReadOnly, no pattern string, and empty named-value
        /// arrays. The same shape repeats for every counter in all four families.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list of names from the fixed set: up to 57
        /// entries each followed by a comma, then one optional final entry, for at most 58 names.
        /// As written, the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared as long, the signed type, matching dropTr's ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same list pattern as DropThrMeta. The thr metadata of all four families carry identical
        /// pattern text.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared as uint, matching the 32-bit field and its ToUInt32 parse.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects a date, the letter T and a time to the second. Milliseconds with
        /// exactly three digits are optional, and so is an offset, which the pattern allows only
        /// with a plus sign. ModTsMeta is the only timestamp metadata that lists the two named
        /// values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Identical list pattern to the other thr properties.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property metadata with AccessType.Naming, which ties it to the {nodeId}
        /// placeholder in Meta's rn format.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with no named values, so only the pattern form
        /// is described for this property.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared ReadOnly with the same 0 and 256 arguments as DnMeta. The value itself may come
        /// from the rn attribute or from the dn-based fallback.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property metadata declared ReadWrite. Its pattern allows up to three of
        /// created, modified or deleted separated by commas, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Identical list pattern to the other thr properties.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level metadata: the XML name matches the element name WriteXml uses by default,
        /// and the rn format names nodeId as its single placeholder. The property array follows the
        /// same alphabetical order as the attributes in WriteXml, but it omits childAction, which
        /// WriteXml still emits under WriteXmlOption.All.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPart1d", "l2IngrBytesPart1d", "CDl2IngrBytesPart1d-{nodeId}",
			_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta,DnMeta,DropAvgMeta,DropBaseMeta,DropCumMeta,DropLastMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,DropTrBaseMeta,FloodAvgMeta,FloodBaseMeta,FloodCumMeta,FloodLastMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,FloodTrBaseMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastBaseMeta,MulticastCumMeta,MulticastLastMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,MulticastTrBaseMeta,NodeIdMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastBaseMeta,UnicastCumMeta,UnicastLastMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,UnicastTrBaseMeta}
			);
    }
}
