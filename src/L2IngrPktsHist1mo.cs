/*
 * Models one read-only statistics record as an in-memory object that can be rebuilt from XML and
 * written back out as XML. The record holds the same nine fields for each of four families (drop,
 * flood, multicast, unicast), plus a count, an index, a collection offset and timestamp strings.
 * LoadFromXml fills the fields from one element's attributes and then builds a child object for
 * each nested element. WriteXml writes the same attributes back in alphabetical order and then
 * hands off to the children. The static descriptors at the end record each property's type, access
 * mode and allowed text pattern, and the Meta object ties them to the element name and the
 * relative-name template.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
/// <summary>
/// Apart from the base constructor, the fields change only inside LoadFromXml, because every public
/// property is a getter with no setter.
/// </summary>
public class L2IngrPktsHist1mo : ManagedObject {


    /// <summary>
    /// Taken verbatim from the "childAction" attribute and written back only under
    /// WriteXmlOption.All; no AciPropertyMeta below describes it.
    /// </summary>
    private string childAction;


        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. Text above 65535, for example "70000", throws an
        /// OverflowException that the catch in LoadFromXml absorbs, so the raw text goes to
        /// xtraProperty under "Cnt" and this field keeps its earlier value.
        /// </summary>
        private ushort cnt;


        /// <summary>
        /// The drop family has nine fields. Avg, Cum, Max, Min and Per are unsigned 64-bit values
        /// parsed with XmlConvert.ToUInt64, so text with a minus sign fails to parse and goes to
        /// xtraProperty instead.
        /// </summary>
        private ulong dropAvg;


        private ulong dropCum;


        private ulong dropMax;


        private ulong dropMin;


        private ulong dropPer;


        private double dropRate;


        /// <summary>
        /// Unsigned 16-bit like cnt, so it has the same 65535 ceiling during parsing.
        /// </summary>
        private ushort dropSpct;


        /// <summary>
        /// Kept as the raw attribute text. LoadFromXml does not check it against DropThrMeta's
        /// pattern, so any string is accepted.
        /// </summary>
        private string dropThr;


        /// <summary>
        /// The family's signed field, parsed with XmlConvert.ToInt64, so negative text such as
        /// "-12" is accepted here but not in the unsigned fields beside it.
        /// </summary>
        private long dropTr;


        /// <summary>
        /// The flood family repeats the drop family's nine fields with the same types and parsing
        /// rules.
        /// </summary>
        private ulong floodAvg;


        private ulong floodCum;


        private ulong floodMax;


        private ulong floodMin;


        private ulong floodPer;


        private double floodRate;


        private ushort floodSpct;


        private string floodThr;


        private long floodTr;


        /// <summary>
        /// The naming value. MakeRn builds the relative name from it alone, so two records with the
        /// same index under one parent produce the same relative name.
        /// </summary>
        private ushort index;


        /// <summary>
        /// Unsigned 32-bit; parsed with XmlConvert.ToUInt32, so text above 4294967295 goes to
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;


        /// <summary>
        /// Timestamp kept as text. ModTsMeta describes its pattern, but nothing here parses it into
        /// a date.
        /// </summary>
        private string modTs;


        private ulong multicastAvg;


        private ulong multicastCum;


        private ulong multicastMax;


        private ulong multicastMin;


        private ulong multicastPer;


        private double multicastRate;


        private ushort multicastSpct;


        private string multicastThr;


        private long multicastTr;


        /// <summary>
        /// Both interval bounds stay as the strings received. Nothing in this class compares them
        /// or checks their order.
        /// </summary>
        private string repIntvEnd;


        private string repIntvStart;


        private ulong unicastAvg;


        private ulong unicastCum;


        private ulong unicastMax;


        private ulong unicastMin;


        private ulong unicastPer;


        private double unicastRate;


        private ushort unicastSpct;


        private string unicastThr;


        private long unicastTr;

        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0. No other member of this class reads it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Leaves every field at its default: null for strings and zero for numbers. Until LoadFromXml
    /// runs, WriteXml emits those defaults under WriteXmlOption.All.
    /// </summary>
    public L2IngrPktsHist1mo () : base() {



    }

    /// <summary>
    /// Chains to the parameterless constructor first, then links the new object into the parent's
    /// tree in both directions.
    /// </summary>
    public L2IngrPktsHist1mo (ManagedObject pMo) : this() {

        // The parent link is set before the object is handed to the parent, so the parent receives
        // an object that already points back to it.
        SetParentManagedObject(pMo);
        // pMo is dereferenced directly, so passing null throws here at the latest.
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the mask instead of OR-ing into it, so any bits already in dirtyMask0 are replaced
    /// by FLD_MASK0.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Hides the base class's static member of the same name. It lists the same single privilege
    /// that the Meta object at the end of the class passes to AciMoMeta.
    /// </summary>
    public static new string[] AccessPrivilege = new string[] {"admin"};

    /// <summary>
    /// Restricted to this assembly and derived types, unlike the public statistics getters below.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }


        /// <summary>
        /// Each getter returns its field unchanged. No getter computes, converts or caches
        /// anything.
        /// </summary>
        public ushort Cnt { get { return cnt; } }

        public ulong DropAvg { get { return dropAvg; } }

        public ulong DropCum { get { return dropCum; } }

        public ulong DropMax { get { return dropMax; } }

        public ulong DropMin { get { return dropMin; } }

        public ulong DropPer { get { return dropPer; } }

        public double DropRate { get { return dropRate; } }

        public ushort DropSpct { get { return dropSpct; } }

        public string DropThr { get { return dropThr; } }

        public long DropTr { get { return dropTr; } }

        public ulong FloodAvg { get { return floodAvg; } }

        public ulong FloodCum { get { return floodCum; } }

        public ulong FloodMax { get { return floodMax; } }

        public ulong FloodMin { get { return floodMin; } }

        public ulong FloodPer { get { return floodPer; } }

        public double FloodRate { get { return floodRate; } }

        public ushort FloodSpct { get { return floodSpct; } }

        public string FloodThr { get { return floodThr; } }

        public long FloodTr { get { return floodTr; } }

        public ushort Index { get { return index; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public ulong MulticastAvg { get { return multicastAvg; } }

        public ulong MulticastCum { get { return multicastCum; } }

        public ulong MulticastMax { get { return multicastMax; } }

        public ulong MulticastMin { get { return multicastMin; } }

        public ulong MulticastPer { get { return multicastPer; } }

        public double MulticastRate { get { return multicastRate; } }

        public ushort MulticastSpct { get { return multicastSpct; } }

        public string MulticastThr { get { return multicastThr; } }

        public long MulticastTr { get { return multicastTr; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        public ulong UnicastAvg { get { return unicastAvg; } }

        public ulong UnicastCum { get { return unicastCum; } }

        public ulong UnicastMax { get { return unicastMax; } }

        public ulong UnicastMin { get { return unicastMin; } }

        public ulong UnicastPer { get { return unicastPer; } }

        public double UnicastRate { get { return unicastRate; } }

        public ushort UnicastSpct { get { return unicastSpct; } }

        public string UnicastThr { get { return unicastThr; } }

        public long UnicastTr { get { return unicastTr; } }


    /// <summary>
    /// Adds to the same child list that LoadFromXml fills and that childWriteXml presumably walks.
    /// The cast throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase) mo);
    }

    /// <summary>
    /// Uses "l2IngrPktsHist1mo" as the element name, the same XML name that Meta registers. A
    /// parser that maps element names through ClassFactory can therefore read the output back.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "l2IngrPktsHist1mo", option);
    }

    /// <summary>
    /// Writes one element. Every attribute is guarded by option == WriteXmlOption.All, so with any
    /// other option the element is written with no attributes and only its children inside.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
      // A clean object asked for a Dirty write produces nothing at all: no start tag, no end tag
      // and no children. Whether the object counts as dirty is left to the base class's IsDirty.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
          return;
      }
      // The start tag opens before any attribute. WriteAttributeString must follow it directly
      // with no content in between, which is why the attributes come before childWriteXml.
      w.WriteStartElement(localName);
            // Attributes follow in alphabetical order of their XML names, the same order
            // LoadFromXml's switch and the Meta property list use.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }



          
            if (option == WriteXmlOption.All) {
                // The casts in these numeric attributes do not change the type; they only pick the
                // matching XmlConvert.ToString overload.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort) cnt));
            }



          
            if (option == WriteXmlOption.All) {
                // dn, rn and status are not fields of this class; they are inherited members
                // written alongside the class's own fields.
                w.WriteAttributeString("dn", dn);
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong) dropAvg));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong) dropCum));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong) dropMax));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong) dropMin));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong) dropPer));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString((double) dropRate));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString((ushort) dropSpct));
            }



          
            if (option == WriteXmlOption.All) {
                // String fields are written as stored. Threshold strings are written even when
                // they would not match the pattern in their AciPropertyMeta.
                w.WriteAttributeString("dropThr", dropThr);
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString((long) dropTr));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong) floodAvg));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong) floodCum));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong) floodMax));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong) floodMin));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong) floodPer));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString((double) floodRate));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString((ushort) floodSpct));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString((long) floodTr));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString((ushort) index));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) lastCollOffset));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong) multicastAvg));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong) multicastCum));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong) multicastMax));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong) multicastMin));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong) multicastPer));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString((double) multicastRate));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString((ushort) multicastSpct));
            }



          
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString((long) multicastTr));
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }



          
                if (option == WriteXmlOption.All) {
                // If rn is null or empty but dn is set, the relative name is derived from dn. The
                // balancing-group regex matches from the start up to the last '/' that lies
                // outside square brackets, and removes that part. For example,
                // "topology/pod-1/node-101/HDl2IngrPkts1mo-3" becomes "HDl2IngrPkts1mo-3", and
                // "uni/tn-a/BD-[x/y]" becomes "BD-[x/y]" because the slash inside the brackets is
                // skipped. If dn has no such slash, it is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }



          
                if (option == WriteXmlOption.All) {
                // status is written only under All, like every other attribute. A Dirty write that
                // reaches this point therefore does not carry it.
                w.WriteAttributeString("status", status);
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong) unicastAvg));
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong) unicastCum));
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong) unicastMax));
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong) unicastMin));
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong) unicastPer));
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString((double) unicastRate));
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString((ushort) unicastSpct));
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }



          
                if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString((long) unicastTr));
            }



      // Children are written after every attribute and before the end tag, so they nest inside
      // this element.
      childWriteXml(w, option);
      // Closes the element opened above. Any early return must happen before WriteStartElement, as
      // the dirty check does, to keep the writer balanced.
      w.WriteEndElement();
    }
/// <summary>
/// Expects the reader to be on this object's start element. Attributes are read first, then every
/// nested element is turned into a child. The method returns at this element's end tag, or straight
/// after the attributes if the element is empty.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
  // Read before moving onto attributes, because once the reader sits on an attribute
  // IsEmptyElement reports false. Taking it later would make an empty element look as if it had
  // content.
  bool IsEmpty = r.IsEmptyElement;
  // Stored before any child exists, and the same handle is passed to each child's LoadFromXml
  // below.
  SetHandle(Acihandle);
  // Walks attributes in document order. A later attribute can therefore depend on an earlier one:
  // rn only falls back to dn if dn has already been read.
  while (r.MoveToNextAttribute()) {
    // The try wraps a single attribute, so one bad value does not abort the load. The catch stores
    // that attribute's raw text in xtraProperty under its name with the first letter upper-cased,
    // overwriting any earlier entry, and the walk goes on to the next attribute.
    try {
            switch (r.Name) {
        case "childAction":
          childAction = r.Value;
          break;



            case "cnt":
              // XmlConvert's integer parsers reject decimals and out-of-range text, and they do
              // not use the current culture. A value like "1,000" therefore fails and ends up in
              // xtraProperty.
              cnt = XmlConvert.ToUInt16(r.Value);
              break;



            // dn has no conversion, so it cannot fail. If it comes before rn in the element, it
            // becomes available for the rn fallback further down.
            case "dn":
              dn = r.Value;
              break;



            case "dropAvg":
              dropAvg = XmlConvert.ToUInt64(r.Value);
              break;



            case "dropCum":
              dropCum = XmlConvert.ToUInt64(r.Value);
              break;



            case "dropMax":
              dropMax = XmlConvert.ToUInt64(r.Value);
              break;



            case "dropMin":
              dropMin = XmlConvert.ToUInt64(r.Value);
              break;



            case "dropPer":
              dropPer = XmlConvert.ToUInt64(r.Value);
              break;



            case "dropRate":
              // Parsed with invariant rules, so "1.5" parses and "1,5" does not. A failure leaves
              // dropRate unchanged.
              dropRate = XmlConvert.ToDouble(r.Value);
              break;



            case "dropSpct":
              dropSpct = XmlConvert.ToUInt16(r.Value);
              break;



            case "dropThr":
              // Threshold strings are copied with no pattern check.
              dropThr = r.Value;
              break;



            case "dropTr":
              // A signed 64-bit parse. Text above 9223372036854775807 overflows and goes to
              // xtraProperty.
              dropTr = XmlConvert.ToInt64(r.Value);
              break;



            case "floodAvg":
              floodAvg = XmlConvert.ToUInt64(r.Value);
              break;



            case "floodCum":
              floodCum = XmlConvert.ToUInt64(r.Value);
              break;



            case "floodMax":
              floodMax = XmlConvert.ToUInt64(r.Value);
              break;



            case "floodMin":
              floodMin = XmlConvert.ToUInt64(r.Value);
              break;



            case "floodPer":
              floodPer = XmlConvert.ToUInt64(r.Value);
              break;



            case "floodRate":
              floodRate = XmlConvert.ToDouble(r.Value);
              break;



            case "floodSpct":
              floodSpct = XmlConvert.ToUInt16(r.Value);
              break;



            case "floodThr":
              floodThr = r.Value;
              break;



            case "floodTr":
              floodTr = XmlConvert.ToInt64(r.Value);
              break;



            case "index":
              // index drives MakeRn. If this attribute is missing or fails to parse, index stays 0
              // and the relative name ends in "-0".
              index = XmlConvert.ToUInt16(r.Value);
              break;



            case "lastCollOffset":
              lastCollOffset = XmlConvert.ToUInt32(r.Value);
              break;



            case "modTs":
              modTs = r.Value;
              break;



            case "multicastAvg":
              multicastAvg = XmlConvert.ToUInt64(r.Value);
              break;



            case "multicastCum":
              multicastCum = XmlConvert.ToUInt64(r.Value);
              break;



            case "multicastMax":
              multicastMax = XmlConvert.ToUInt64(r.Value);
              break;



            case "multicastMin":
              multicastMin = XmlConvert.ToUInt64(r.Value);
              break;



            case "multicastPer":
              multicastPer = XmlConvert.ToUInt64(r.Value);
              break;



            case "multicastRate":
              multicastRate = XmlConvert.ToDouble(r.Value);
              break;



            case "multicastSpct":
              multicastSpct = XmlConvert.ToUInt16(r.Value);
              break;



            case "multicastThr":
              multicastThr = r.Value;
              break;



            case "multicastTr":
              multicastTr = XmlConvert.ToInt64(r.Value);
              break;



            case "repIntvEnd":
              repIntvEnd = r.Value;
              break;



            case "repIntvStart":
              repIntvStart = r.Value;
              break;



            case "rn":
              // An empty rn attribute falls back to dn, using the same regex as WriteXml. If dn
              // has not been read yet, it is still empty here and rn becomes the empty attribute
              // value. A non-empty rn is taken as given, even if it disagrees with dn.
              rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;



            case "status":
              status = r.Value;
              break;



            case "unicastAvg":
              unicastAvg = XmlConvert.ToUInt64(r.Value);
              break;



            case "unicastCum":
              unicastCum = XmlConvert.ToUInt64(r.Value);
              break;



            case "unicastMax":
              unicastMax = XmlConvert.ToUInt64(r.Value);
              break;



            case "unicastMin":
              unicastMin = XmlConvert.ToUInt64(r.Value);
              break;



            case "unicastPer":
              unicastPer = XmlConvert.ToUInt64(r.Value);
              break;



            case "unicastRate":
              unicastRate = XmlConvert.ToDouble(r.Value);
              break;



            case "unicastSpct":
              unicastSpct = XmlConvert.ToUInt16(r.Value);
              break;



            case "unicastThr":
              unicastThr = r.Value;
              break;



            case "unicastTr":
              unicastTr = XmlConvert.ToInt64(r.Value);
              break;



        default:
          // Attributes this class does not know are kept under the first-letter-upper-cased name
          // instead of being dropped. If this Add throws, for example on a repeated name, the
          // catch stores the value by indexer instead.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
    }
    catch
    {
      // unknown property found
      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
    }

  }
  // An empty element has no content or end tag to read, so returning here leaves the reader on
  // this element for the caller.
  if (IsEmpty) return;
  // Each Read moves past the attributes into the element's content. Children consume their own
  // subtrees, so this loop only ever sees this element's direct content.
  while (r.Read()) {
    // The first end tag reached at this level belongs to this element, because each nested child's
    // LoadFromXml has already consumed that child's own end tag.
    if (r.NodeType == XmlNodeType.EndElement) {
      return;
    }
    // Text, whitespace, comments and other non-element nodes are skipped without being stored.
    if (r.NodeType != XmlNodeType.Element) continue;
      // The element name picks the class through ClassFactory. The cast to AciBase throws if the
      // factory returns some other type, and that exception is not caught here.
      AciBase child =  (AciBase) ClassFactory.CreateObject(r.Name);
      this.child.Add(child);
      // The child is added to the list before it loads. If loading throws, the partly filled child
      // is still in the list. Its LoadFromXml must leave the reader on its own end tag, or on its
      // empty start tag, for the next Read here to work.
      child.LoadFromXml(r, Acihandle);
  }
}

	    /// <summary>
	    /// Formats the prefix and the index in the shape of the "HDl2IngrPkts1mo-{index}" template
	    /// given to Meta. For example, index 12 gives "HDl2IngrPkts1mo-12".
	    /// </summary>
	    public override string MakeRn() {
        // ushort.ToString prints plain digits with no group separators, so the name is the same
        // across cultures.
        return string.Format("HDl2IngrPkts1mo-{0}", this.index.ToString());
    }

      /// <summary>
      /// Always returns the literal "None", whatever the object's dn or parent.
      /// </summary>
      public string MakePDn() {
        return string.Format("None");
    }


    /// <summary>
    /// Each descriptor records the property name, XML name, CLR type, a version constant, an access
    /// mode, three optional slots (here null), a string array and a range string. The access mode
    /// is ReadOnly here.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn alone fill two of the optional slots, with 0u and 256u. Every other descriptor
    /// leaves them null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The four threshold patterns are identical. The first group allows up to 57 names, each
    /// followed by a comma, and the last name is optional. The pattern is unanchored, and both
    /// parts may occur zero times, so the empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Index is the only descriptor with AccessType.Naming, which matches its use as the sole
    /// variable in MakeRn and in the template given to Meta.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Same timestamp pattern as the interval bounds: a date, a 'T', a time, optional three-digit
    /// fractional seconds and an optional '+hh:mm' offset. ModTs alone lists two named values in
    /// its string array.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Both interval bounds use the timestamp pattern, but with an empty name list, unlike ModTs.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Rn and Dn share the same optional-slot values. Rn is ReadOnly even though LoadFromXml and
    /// WriteXml can derive it from dn.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only ReadWrite descriptor. Its pattern allows up to three of created, modified
    /// and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


    /// <summary>
    /// Binds the class name, the XML element name used by WriteXml, the relative-name template,
    /// OutputOnly access and the "admin" privilege to 45 property descriptors listed alphabetically
    /// by XML name. childAction has no descriptor in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsHist1mo", "l2IngrPktsHist1mo", "HDl2IngrPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta [] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta} );
}

}
