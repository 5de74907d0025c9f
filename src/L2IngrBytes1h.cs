/*
 * Holds a set of counter values for one object, laid out as four parallel groups (drop, flood,
 * multicast, unicast) that each carry the same twelve suffixed fields, plus a count, a collection
 * offset, a modification stamp and reporting-interval bounds. Values enter only through
 * LoadFromXml, which copies the current element's attributes into typed fields, keeps unknown or
 * unconvertible attributes in xtraProperty, and recursively builds children through ClassFactory.
 * WriteXml does the reverse, emitting the attributes in alphabetical order and then handing
 * children to childWriteXml. The static AciPropertyMeta fields and Meta describe each attribute's
 * XML name, CLR type, access and allowed pattern. Until LoadFromXml runs, WriteXml emits zeros and
 * empty strings.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// ManagedObject subclass whose public surface is read-only: every property has only a getter, so
/// the private fields change only inside LoadFromXml, and childAction is exposed only as protected
/// internal.
/// </summary>
public class L2IngrBytes1h:ManagedObject {

	/// <summary>
	/// Creates an instance with no parent link; numeric fields start at zero and string fields at
	/// null until LoadFromXml fills them.
	/// </summary>
	public L2IngrBytes1h():base () {
	}
	/// <summary>
	/// Links this object both ways: the parent reference is set first, and only then is the parent
	/// asked to record this object, so the back-reference already exists when the parent holds it.
	/// The parameterless base constructor runs implicitly before both steps.
	/// </summary>
	public L2IngrBytes1h (ManagedObject pMo) {
		SetParentManagedObject (pMo);
		pMo.AddManagedObject (this);
	}

   /// <summary>
   /// Filled from the childAction attribute and written back by WriteXml, but unlike every other
   /// attribute it has no AciPropertyMeta entry in Meta.
   /// </summary>
   private string childAction;
   /// <summary>
   /// Parsed with XmlConvert.ToUInt16, so it holds at most 65535; larger cnt values never reach it.
   /// </summary>
   private ushort cnt;
   /// <summary>
   /// Drop group: the twelve fields from dropAvg to dropTrBase repeat with identical types in the
   /// flood, multicast and unicast groups below. Rate is double, Spct ushort, Thr string and Tr a
   /// signed long, so Tr is the only counter in each group that can hold a negative value.
   /// </summary>
   private ulong dropAvg;
   private ulong dropBase;
   private ulong dropCum;
   private ulong dropLast;
   private ulong dropMax;
   private ulong dropMin;
   private ulong dropPer;
   private double dropRate;
   private ushort dropSpct;
   /// <summary>
   /// Kept as the raw attribute string; DropThrMeta describes a comma-separated list of names, and
   /// LoadFromXml copies the value as it arrives.
   /// </summary>
   private string dropThr;
   /// <summary>
   /// Signed, unlike the ulong fields around it, so a loaded value such as -5 is stored here rather
   /// than diverted to xtraProperty.
   /// </summary>
   private long dropTr;
   private ulong dropTrBase;
   private ulong floodAvg;
   private ulong floodBase;
   private ulong floodCum;
   private ulong floodLast;
   private ulong floodMax;
   private ulong floodMin;
   private ulong floodPer;
   private double floodRate;
   private ushort floodSpct;
   private string floodThr;
   private long floodTr;
   private ulong floodTrBase;
   /// <summary>
   /// Parsed with XmlConvert.ToUInt32, so a negative value or one above 4294967295 goes to
   /// xtraProperty and this field keeps its previous value.
   /// </summary>
   private uint lastCollOffset;
   /// <summary>
   /// Timestamp held as the raw string; nothing here parses it into a date type.
   /// </summary>
   private string modTs;
   private ulong multicastAvg;
   private ulong multicastBase;
   private ulong multicastCum;
   private ulong multicastLast;
   private ulong multicastMax;
   private ulong multicastMin;
   private ulong multicastPer;
   private double multicastRate;
   private ushort multicastSpct;
   private string multicastThr;
   private long multicastTr;
   private ulong multicastTrBase;
   /// <summary>
   /// Interval bounds stay strings in the timestamp format given by RepIntvEndMeta and
   /// RepIntvStartMeta; LoadFromXml copies them unchanged.
   /// </summary>
   private string repIntvEnd;
   private string repIntvStart;
   private ulong unicastAvg;
   private ulong unicastBase;
   private ulong unicastCum;
   private ulong unicastLast;
   private ulong unicastMax;
   private ulong unicastMin;
   private ulong unicastPer;
   private double unicastRate;
   private ushort unicastSpct;
   private string unicastThr;
   private long unicastTr;
   private ulong unicastTrBase;
   /// <summary>
   /// Assigned wholesale by MarkDirty: 15u is binary 1111, so the four lowest bits of dirtyMask0
   /// end up set.
   /// </summary>
   private const uint FLD_MASK0 = 15u;

   /// <summary>
   /// Assigns rather than ORs the mask, so any bit of dirtyMask0 above the lowest four is cleared.
   /// WriteXml with WriteXmlOption.Dirty writes this object only when IsDirty reports true.
   /// </summary>
   public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
   }
   /// <summary>
   /// The accessors from here on return their backing fields directly with no conversion or copying
   /// of value types beyond the return itself.
   /// </summary>
   protected internal string ChildAction { get { return childAction; } }
   public ushort Cnt { get { return cnt; } }
   public ulong DropAvg { get { return dropAvg; } }
   public ulong DropBase { get { return dropBase; } }
   public ulong DropCum { get { return dropCum; } }
   public ulong DropLast { get { return dropLast; } }
   public ulong DropMax { get { return dropMax; } }
   public ulong DropMin { get { return dropMin; } }
   public ulong DropPer { get { return dropPer; } }
   public double DropRate { get { return dropRate; } }
   public ushort DropSpct { get { return dropSpct; } }
   public string DropThr { get { return dropThr; } }
   /// <summary>
   /// The signed Tr accessors are the only ones in each group that can return a negative number.
   /// </summary>
   public long DropTr { get { return dropTr; } }
   public ulong DropTrBase { get { return dropTrBase; } }
   public ulong FloodAvg { get { return floodAvg; } }
   public ulong FloodBase { get { return floodBase; } }
   public ulong FloodCum { get { return floodCum; } }
   public ulong FloodLast { get { return floodLast; } }
   public ulong FloodMax { get { return floodMax; } }
   public ulong FloodMin { get { return floodMin; } }
   public ulong FloodPer { get { return floodPer; } }
   public double FloodRate { get { return floodRate; } }
   public ushort FloodSpct { get { return floodSpct; } }
   public string FloodThr { get { return floodThr; } }
   public long FloodTr { get { return floodTr; } }
   public ulong FloodTrBase { get { return floodTrBase; } }
   public uint LastCollOffset { get { return lastCollOffset; } }
   public string ModTs { get { return modTs; } }
   public ulong MulticastAvg { get { return multicastAvg; } }
   public ulong MulticastBase { get { return multicastBase; } }
   public ulong MulticastCum { get { return multicastCum; } }
   public ulong MulticastLast { get { return multicastLast; } }
   public ulong MulticastMax { get { return multicastMax; } }
   public ulong MulticastMin { get { return multicastMin; } }
   public ulong MulticastPer { get { return multicastPer; } }
   public double MulticastRate { get { return multicastRate; } }
   public ushort MulticastSpct { get { return multicastSpct; } }
   public string MulticastThr { get { return multicastThr; } }
   public long MulticastTr { get { return multicastTr; } }
   public ulong MulticastTrBase { get { return multicastTrBase; } }
   public string RepIntvEnd { get { return repIntvEnd; } }
   public string RepIntvStart { get { return repIntvStart; } }
   public ulong UnicastAvg { get { return unicastAvg; } }
   public ulong UnicastBase { get { return unicastBase; } }
   public ulong UnicastCum { get { return unicastCum; } }
   public ulong UnicastLast { get { return unicastLast; } }
   public ulong UnicastMax { get { return unicastMax; } }
   public ulong UnicastMin { get { return unicastMin; } }
   public ulong UnicastPer { get { return unicastPer; } }
   public double UnicastRate { get { return unicastRate; } }
   public ushort UnicastSpct { get { return unicastSpct; } }
   public string UnicastThr { get { return unicastThr; } }
   public long UnicastTr { get { return unicastTr; } }
   public ulong UnicastTrBase { get { return unicastTrBase; } }

   /// <summary>
   /// add a child
   /// </summary>
   public void AddChild(ManagedObject mo) {
      // Appends to the child list only; unlike the parented constructor it sets no parent link,
      // and the cast throws InvalidCastException when mo is not an AciBase.
      child.Add((AciBase)mo);
   }
   /// <summary>
   /// Uses the element name l2IngrBytes1h, the same XML name Meta declares for this class, so
   /// output written here can be matched back to this type by that name.
   /// </summary>
   public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml (w, "l2IngrBytes1h", option);
   }
   /// <summary>
   /// Writes one element for this object: an early exit for clean objects under Dirty, then the
   /// attributes, then children through childWriteXml, then the closing tag.
   /// </summary>
   public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // Under Dirty a clean object writes nothing at all, not even an empty element, and
      // childWriteXml is never reached, so its children are skipped as well.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
         return;
      }

      // Attributes must follow WriteStartElement directly; once child content has been written,
      // XmlWriter refuses further attributes on this element, which is why childWriteXml comes
      // last.
      w.WriteStartElement (localName);

      // Every attribute below is guarded by the same test against default(WriteXmlOption), the
      // enum's zero value; for any other option the element is written with no attributes and only
      // its children. Attributes go out in alphabetical order of name, with the inherited dn, rn
      // and status in their sorted places.
      if (option == default (WriteXmlOption)) {
        // A null string field is written as an empty attribute value, because XmlWriter writes
        // nothing for a null string; the same holds for every string field below.
        w.WriteAttributeString ("childAction", childAction);
      }
      if (option == default (WriteXmlOption)) {
        // Numeric fields go through XmlConvert, which formats without regard to the current
        // culture, so the matching XmlConvert parse calls in LoadFromXml read the text back.
        w.WriteAttributeString ("cnt", XmlConvert.ToString (cnt));
      }
      if (option == default (WriteXmlOption)) {
        // dn is written unchanged; when it is empty, the rn derivation further down is skipped as
        // well.
        w.WriteAttributeString ("dn", dn);
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropAvg", XmlConvert.ToString (dropAvg));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropBase", XmlConvert.ToString (dropBase));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropCum", XmlConvert.ToString (dropCum));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropLast", XmlConvert.ToString (dropLast));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropMax", XmlConvert.ToString (dropMax));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropMin", XmlConvert.ToString (dropMin));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropPer", XmlConvert.ToString (dropPer));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropRate", XmlConvert.ToString (dropRate));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropSpct", XmlConvert.ToString (dropSpct));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropThr", dropThr);
      }
      if (option == default (WriteXmlOption)) {
        // The Tr attributes can carry a leading minus sign since their fields are signed.
        w.WriteAttributeString ("dropTr", XmlConvert.ToString (dropTr));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("dropTrBase", XmlConvert.ToString (dropTrBase));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodAvg", XmlConvert.ToString (floodAvg));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodBase", XmlConvert.ToString (floodBase));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodCum", XmlConvert.ToString (floodCum));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodLast", XmlConvert.ToString (floodLast));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodMax", XmlConvert.ToString (floodMax));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodMin", XmlConvert.ToString (floodMin));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodPer", XmlConvert.ToString (floodPer));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodRate", XmlConvert.ToString (floodRate));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodSpct", XmlConvert.ToString (floodSpct));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodThr", floodThr);
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodTr", XmlConvert.ToString (floodTr));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("floodTrBase", XmlConvert.ToString (floodTrBase));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("lastCollOffset", XmlConvert.ToString (lastCollOffset));
      }
      if (option == default (WriteXmlOption)) {
        // modTs is written exactly as stored, with no reformatting of the timestamp.
        w.WriteAttributeString ("modTs", modTs);
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastAvg", XmlConvert.ToString (multicastAvg));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastBase", XmlConvert.ToString (multicastBase));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastCum", XmlConvert.ToString (multicastCum));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastLast", XmlConvert.ToString (multicastLast));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastMax", XmlConvert.ToString (multicastMax));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastMin", XmlConvert.ToString (multicastMin));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastPer", XmlConvert.ToString (multicastPer));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastRate", XmlConvert.ToString (multicastRate));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastSpct", XmlConvert.ToString (multicastSpct));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastThr", multicastThr);
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastTr", XmlConvert.ToString (multicastTr));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("multicastTrBase", XmlConvert.ToString (multicastTrBase));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("repIntvEnd", repIntvEnd);
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("repIntvStart", repIntvStart);
      }
      if (option == default (WriteXmlOption)) {
        // When rn is empty but dn is not, the written rn is dn minus its longest prefix ending in
        // a slash outside square brackets: the balancing group d counts open brackets, and the
        // conditional rejects any slash met while d is non-zero. For a/b-[x/y] the slash inside
        // the brackets cannot end the match, so a/ is removed and rn becomes b-[x/y]; a dn with no
        // such slash is written whole. The derived value is not stored back into rn.
        w.WriteAttributeString ("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
      }
      if (option == default (WriteXmlOption)) {
        // status is written like the other attributes; StatusMeta makes it the one ReadWrite
        // property of this class.
        w.WriteAttributeString ("status", status);
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastAvg", XmlConvert.ToString (unicastAvg));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastBase", XmlConvert.ToString (unicastBase));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastCum", XmlConvert.ToString (unicastCum));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastLast", XmlConvert.ToString (unicastLast));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastMax", XmlConvert.ToString (unicastMax));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastMin", XmlConvert.ToString (unicastMin));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastPer", XmlConvert.ToString (unicastPer));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastRate", XmlConvert.ToString (unicastRate));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastSpct", XmlConvert.ToString (unicastSpct));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastThr", unicastThr);
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastTr", XmlConvert.ToString (unicastTr));
      }
      if (option == default (WriteXmlOption)) {
        w.WriteAttributeString ("unicastTrBase", XmlConvert.ToString (unicastTrBase));
      }
      // Children are written after all attributes and receive the same option.
      childWriteXml (w, option);
      // Closes the element opened above; XmlWriter emits a self-closing tag when nothing was
      // written inside it.
      w.WriteEndElement();
   }

   /// <summary>
   /// Reads the element the reader is on: first every attribute into fields or xtraProperty, then,
   /// unless the element is empty, each child element into a new object added to child. It returns
   /// with the reader on this element's end tag, or on its last attribute when the element is
   /// empty.
   /// </summary>
   public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
      // Captured before moving to attributes, because IsEmptyElement describes only the element
      // node and reads false once the reader sits on an attribute; without this copy an empty
      // element would fall into the Read loop and consume nodes that follow it.
      var isEmptyElement = r.IsEmptyElement;
      // The handle is set before anything else and passed to each child load below, so the whole
      // loaded tree is given this one handle.
      SetHandle (Acihandle);
      //attributes
      while (r.MoveToNextAttribute ()) {
         // One try per attribute: a failed conversion affects only that attribute, and the loop
         // continues with the next one.
         try {
            // Names are matched case-sensitively, so an attribute whose case differs from the
            // names below goes to the default branch.
            switch (r.Name) {
            case "childAction":
              childAction = r.Value;
              break;
            case "cnt":
              // Example: cnt="70000" exceeds 65535, ToUInt16 throws OverflowException, cnt keeps
              // its previous value and the catch stores "70000" in xtraProperty under the key
              // built from cnt.
              cnt = XmlConvert.ToUInt16 (r.Value);
              break;
            case "dn":
              // Attributes are handled in document order, so dn must come before rn for an empty
              // rn to be derived from it; WriteXml emits dn first.
              dn = r.Value;
              break;
            case "dropAvg":
              // Unsigned conversion: a value such as "-1" or one with non-digit text throws, and
              // the raw text goes to xtraProperty as in the cnt example.
              dropAvg = XmlConvert.ToUInt64 (r.Value);
              break;
            case "dropBase":
              dropBase = XmlConvert.ToUInt64 (r.Value);
              break;
            case "dropCum":
              dropCum = XmlConvert.ToUInt64 (r.Value);
              break;
            case "dropLast":
              dropLast = XmlConvert.ToUInt64 (r.Value);
              break;
            case "dropMax":
              dropMax = XmlConvert.ToUInt64 (r.Value);
              break;
            case "dropMin":
              dropMin = XmlConvert.ToUInt64 (r.Value);
              break;
            case "dropPer":
              dropPer = XmlConvert.ToUInt64 (r.Value);
              break;
            case "dropRate":
              // Accepts NaN, INF and -INF as well as ordinary numbers, matching what WriteXml
              // writes for a double.
              dropRate = XmlConvert.ToDouble (r.Value);
              break;
            case "dropSpct":
              dropSpct = XmlConvert.ToUInt16 (r.Value);
              break;
            case "dropThr":
              dropThr = r.Value;
              break;
            case "dropTr":
              // Signed conversion, so a negative value is stored here instead of being diverted to
              // xtraProperty.
              dropTr = XmlConvert.ToInt64 (r.Value);
              break;
            case "dropTrBase":
              dropTrBase = XmlConvert.ToUInt64 (r.Value);
              break;
            case "floodAvg":
              floodAvg = XmlConvert.ToUInt64 (r.Value);
              break;
            case "floodBase":
              floodBase = XmlConvert.ToUInt64 (r.Value);
              break;
            case "floodCum":
              floodCum = XmlConvert.ToUInt64 (r.Value);
              break;
            case "floodLast":
              floodLast = XmlConvert.ToUInt64 (r.Value);
              break;
            case "floodMax":
              floodMax = XmlConvert.ToUInt64 (r.Value);
              break;
            case "floodMin":
              floodMin = XmlConvert.ToUInt64 (r.Value);
              break;
            case "floodPer":
              floodPer = XmlConvert.ToUInt64 (r.Value);
              break;
            case "floodRate":
              floodRate = XmlConvert.ToDouble (r.Value);
              break;
            case "floodSpct":
              floodSpct = XmlConvert.ToUInt16 (r.Value);
              break;
            case "floodThr":
              floodThr = r.Value;
              break;
            case "floodTr":
              floodTr = XmlConvert.ToInt64 (r.Value);
              break;
            case "floodTrBase":
              floodTrBase = XmlConvert.ToUInt64 (r.Value);
              break;
            case "lastCollOffset":
              lastCollOffset = XmlConvert.ToUInt32 (r.Value);
              break;
            case "modTs":
              modTs = r.Value;
              break;
            case "multicastAvg":
              multicastAvg = XmlConvert.ToUInt64 (r.Value);
              break;
            case "multicastBase":
              multicastBase = XmlConvert.ToUInt64 (r.Value);
              break;
            case "multicastCum":
              multicastCum = XmlConvert.ToUInt64 (r.Value);
              break;
            case "multicastLast":
              multicastLast = XmlConvert.ToUInt64 (r.Value);
              break;
            case "multicastMax":
              multicastMax = XmlConvert.ToUInt64 (r.Value);
              break;
            case "multicastMin":
              multicastMin = XmlConvert.ToUInt64 (r.Value);
              break;
            case "multicastPer":
              multicastPer = XmlConvert.ToUInt64 (r.Value);
              break;
            case "multicastRate":
              multicastRate = XmlConvert.ToDouble (r.Value);
              break;
            case "multicastSpct":
              multicastSpct = XmlConvert.ToUInt16 (r.Value);
              break;
            case "multicastThr":
              multicastThr = r.Value;
              break;
            case "multicastTr":
              multicastTr = XmlConvert.ToInt64 (r.Value);
              break;
            case "multicastTrBase":
              multicastTrBase = XmlConvert.ToUInt64 (r.Value);
              break;
            case "repIntvEnd":
              repIntvEnd = r.Value;
              break;
            case "repIntvStart":
              repIntvStart = r.Value;
              break;
            case "rn":
              // An empty rn is replaced by the last segment of dn, using the same pattern as
              // WriteXml; a non-empty rn is kept as given. If dn has not been read yet, the empty
              // value is stored unchanged.
              rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace  (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
              break;
            case "status":
              status = r.Value;
              break;
            case "unicastAvg":
              unicastAvg = XmlConvert.ToUInt64 (r.Value);
              break;
            case "unicastBase":
              unicastBase = XmlConvert.ToUInt64 (r.Value);
              break;
            case "unicastCum":
              unicastCum = XmlConvert.ToUInt64 (r.Value);
              break;
            case "unicastLast":
              unicastLast = XmlConvert.ToUInt64 (r.Value);
              break;
            case "unicastMax":
              unicastMax = XmlConvert.ToUInt64 (r.Value);
              break;
            case "unicastMin":
              unicastMin = XmlConvert.ToUInt64 (r.Value);
              break;
            case "unicastPer":
              unicastPer = XmlConvert.ToUInt64 (r.Value);
              break;
            case "unicastRate":
              unicastRate = XmlConvert.ToDouble (r.Value);
              break;
            case "unicastSpct":
              unicastSpct = XmlConvert.ToUInt16 (r.Value);
              break;
            case "unicastThr":
              unicastThr = r.Value;
              break;
            case "unicastTr":
              unicastTr = XmlConvert.ToInt64 (r.Value);
              break;
            case "unicastTrBase":
              unicastTrBase = XmlConvert.ToUInt64 (r.Value);
              break;
             // Any attribute not named above is kept in xtraProperty, keyed by
             // Utils.FirstCharUpper of its name; if Add throws, the catch below stores the value
             // through the indexer instead.
             default:
               xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
               break;
             }
          } catch {
               // Reached when a conversion or the Add above throws: the raw string is stored here,
               // and the typed field keeps the value it had before this attribute.
               xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
          }
       }
      //move the cursor to content
      if (isEmptyElement) {
         // An empty element has no content or end tag to consume; the reader stays on the
         // element's last attribute, or on the element itself if it had none.
         return;
      }
      // Each pass reads the next node of this element's content; a child's own LoadFromXml
      // consumes everything through that child's end tag, so the first EndElement seen here
      // belongs to this element.
      while (r.Read ()) {
         // Returns with the reader on this element's end tag, which the caller's next Read moves
         // past.
         if (r.NodeType == XmlNodeType.EndElement) {
             return;
         }
         // Text, whitespace, comments and other non-element nodes are skipped.
         if (r.NodeType != XmlNodeType.Element) {
             continue;
         }
         // The element name chooses the type of the new object.
         AciBase aciObj = ClassFactory.CreateObject (r.Name);
         // Added before it loads, so if the child's load throws, the partly filled object is
         // already in the list.
         child.Add (aciObj);
         // Recursive call: the child reads its own attributes and subtree with the same handle,
         // leaving the reader at its end so this loop resumes with the next sibling.
         aciObj.LoadFromXml (r, Acihandle);
      }
   }
      /// <summary>
      /// Returns the fixed text None whatever dn or the parent holds; string.Format with no
      /// placeholders returns its format string unchanged.
      /// </summary>
      public string MakePDn () {

      return string.Format ("None");
   }


   /// <summary>
   /// One privilege, the same one passed to Meta below.
   /// </summary>
   public static string[] AccessPrivilege = {
      "admin",
   };

   /// <summary>
   /// Each AciPropertyMeta pairs a property name with its XML attribute name, CLR type, version tag
   /// and access; every meta in this class is ReadOnly except StatusMeta. The trailing array holds
   /// the single range string 0-4294967295 on every meta in this file.
   /// </summary>
   public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta 
        ("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   /// <summary>
   /// DnMeta and RnMeta are the only metas here that pass 0 and 256 where the others pass null.
   /// </summary>
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta 
        ("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
   public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta 
        ("DropAvg", "dropAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta 
        ("DropBase", "dropBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta 
        ("DropCum", "dropCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta 
        ("DropLast", "dropLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta 
        ("DropMax", "dropMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta 
        ("DropMin", "dropMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta 
        ("DropPer", "dropPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta 
        ("DropRate", "dropRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta 
        ("DropSpct", "dropSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   /// <summary>
   /// The pattern describes a comma-separated list: up to 57 names each followed by a comma, then
   /// at most one more name, so "maxCrit,avgWarn" fits and so does the empty string. The flood,
   /// multicast and unicast Thr metas repeat this exact pattern.
   /// </summary>
   public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta 
        ("DropThr", "dropThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

   /// <summary>
   /// typeof(long) here matches the signed dropTr field, unlike the ulong types of the neighbouring
   /// metas.
   /// </summary>
   public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta 
        ("DropTr", "dropTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta 
        ("DropTrBase", "dropTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta 
        ("FloodAvg", "floodAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta 
        ("FloodBase", "floodBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta 
        ("FloodCum", "floodCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta 
        ("FloodLast", "floodLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta 
        ("FloodMax", "floodMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta 
        ("FloodMin", "floodMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta 
        ("FloodPer", "floodPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta 
        ("FloodRate", "floodRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta 
        ("FloodSpct", "floodSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta 
        ("FloodThr", "floodThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta 
        ("FloodTr", "floodTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta 
        ("FloodTrBase", "floodTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta 
        ("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   /// <summary>
   /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23, minutes
   /// and seconds 00 to 59, an optional dot with three digits and an optional offset that must
   /// start with a plus sign. ModTsMeta is the only meta here whose string list is non-empty,
   /// holding defaultValue and never.
   /// </summary>
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta 
        ("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta 
        ("MulticastAvg", "multicastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta 
        ("MulticastBase", "multicastBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta 
        ("MulticastCum", "multicastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta 
        ("MulticastLast", "multicastLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta 
        ("MulticastMax", "multicastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta 
        ("MulticastMin", "multicastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta 
        ("MulticastPer", "multicastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta 
        ("MulticastRate", "multicastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta 
        ("MulticastSpct", "multicastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta 
        ("MulticastThr", "multicastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta 
        ("MulticastTr", "multicastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta 
        ("MulticastTrBase", "multicastTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   /// <summary>
   /// Same timestamp pattern as ModTsMeta, but with an empty string list.
   /// </summary>
   public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta 
        ("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta 
        ("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta 
        ("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

   /// <summary>
   /// The only ReadWrite meta in this class; its pattern allows up to three of created, modified
   /// and deleted separated by commas, or nothing at all.
   /// </summary>
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta 
        ("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta 
        ("UnicastAvg", "unicastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta 
        ("UnicastBase", "unicastBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta 
        ("UnicastCum", "unicastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta 
        ("UnicastLast", "unicastLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta 
        ("UnicastMax", "unicastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta 
        ("UnicastMin", "unicastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta 
        ("UnicastPer", "unicastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta 
        ("UnicastRate", "unicastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta 
        ("UnicastSpct", "unicastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta 
        ("UnicastThr", "unicastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta 
        ("UnicastTr", "unicastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta 
        ("UnicastTrBase", "unicastTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

   /// <summary>
   /// Class descriptor: the second argument matches the element name WriteXml uses, access is
   /// OutputOnly, and the array lists all 56 property metas above in alphabetical order of
   /// attribute name. childAction, though read and written as an attribute, has no entry.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta ("L2IngrBytes1h", "l2IngrBytes1h", "CDl2IngrBytes1h", 
     _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, 
     new string[] {"admin"},
     new AciPropertyMeta [] {
      CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
   );
}

}
