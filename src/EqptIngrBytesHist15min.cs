#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    /// <summary>
    /// Everything outside its own statistics is inherited and used here without being declared: dn,
    /// rn and status, the child list, the xtraProperty store for unrecognised attributes,
    /// dirtyMask0 and IsDirty.
    /// </summary>
    public class EqptIngrBytesHist15min : ManagedObject {

      /// <summary>
      /// Plain attribute text, read and written without conversion; it has no entry in Meta's
      /// property list even though both XML methods handle it.
      /// </summary>
      private string childAction;
      /// <summary>
      /// A ushort, so XmlConvert.ToUInt16 in LoadFromXml rejects any value above 65535 or below
      /// zero; such text lands in xtraProperty and cnt keeps its previous value.
      /// </summary>
      private ushort cnt;
      /// <summary>
      /// The flood group is the smallest, with nine fields against fifteen each for multicast and
      /// unicast, which add RateAvg, RateMax, RateMin, RateSpct, RateThr and RateTr. Here the
      /// counters are unsigned 64-bit, the rate is a double, floodTr is a signed long and floodThr
      /// stays text.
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
      /// The naming value: MakeRn turns it into the relative name, and IndexMeta is the only
      /// property metadata marked Naming. It stays at its default of 0 when the attribute is
      /// absent, which makes MakeRn return "HDeqptIngrBytes15min-0".
      /// </summary>
      private ushort index;
      /// <summary>
      /// Parsed with XmlConvert.ToUInt32, so negative text or anything past 4294967295 is diverted
      /// to xtraProperty instead of wrapping.
      /// </summary>
      private uint lastCollOffset;
      /// <summary>
      /// Kept as the raw attribute string and never parsed into a date type, so whatever text
      /// arrives is written back unchanged; ModTsMeta's pattern is not applied here.
      /// </summary>
      private string modTs;
      /// <summary>
      /// Multicast fields follow the flood layout and add six rate fields. multicastRateTr is a
      /// double while multicastTr is a long, so the two Tr values go through different converters
      /// in LoadFromXml.
      /// </summary>
      private ulong multicastAvg;
      private ulong multicastCum;
      private ulong multicastMax;
      private ulong multicastMin;
      private ulong multicastPer;
      private double multicastRate;
      private double multicastRateAvg;
      private double multicastRateMax;
      private double multicastRateMin;
      private ushort multicastRateSpct;
      private string multicastRateThr;
      private double multicastRateTr;
      private ushort multicastSpct;
      private string multicastThr;
      private long multicastTr;
      /// <summary>
      /// Both RepIntv values are stored as text exactly as received; nothing compares them with
      /// each other.
      /// </summary>
      private string repIntvEnd;
      private string repIntvStart;
      /// <summary>
      /// Unicast fields match the multicast group name for name and type, and both XML methods
      /// handle them in the same alphabetical slots. A change to a field's type therefore needs the
      /// matching converter in LoadFromXml as well as the writer line in WriteXml.
      /// </summary>
      private ulong unicastAvg;
      private ulong unicastCum;
      private ulong unicastMax;
      private ulong unicastMin;
      private ulong unicastPer;
      private double unicastRate;
      private double unicastRateAvg;
      private double unicastRateMax;
      private double unicastRateMin;
      private ushort unicastRateSpct;
      private string unicastRateThr;
      private double unicastRateTr;
      private ushort unicastSpct;
      private string unicastThr;
      private long unicastTr;

      /// <summary>
      /// The value MarkDirty stores into the inherited dirtyMask0; in binary it has its lowest four
      /// bits set.
      /// </summary>
      private const uint FLD_MASK0 = 15u;

      /// <summary>
      /// Leaves every numeric field at zero and every string at null, with no parent; nothing is
      /// attached to a tree until a caller does so.
      /// </summary>
      public EqptIngrBytesHist15min() {
      }

      /// <summary>
      /// Records pMo as the parent before registering this object among pMo's children, so the link
      /// exists in both directions once the constructor returns. A null pMo fails at the
      /// AddManagedObject call at the latest.
      /// </summary>
      public EqptIngrBytesHist15min(ManagedObject pMo) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Assigns rather than ORs, so dirtyMask0 ends up exactly equal to FLD_MASK0 whatever bits it
      /// held before; WriteXml in Dirty mode then depends on the inherited IsDirty.
      /// </summary>
      public override void MarkDirty() {
         this.dirtyMask0 = FLD_MASK0;
      }

      /// <summary>
      /// The new modifier hides an inherited member of the same name, so code holding a base-type
      /// reference reaches the base member, not this field. Protected internal limits access to
      /// derived types and this assembly.
      /// </summary>
      protected internal new string ChildAction {
         get {
           return this.childAction;
         }
      }

      /// <summary>
      /// This and every property below is get-only, returning the private field as last set by
      /// LoadFromXml; no other code in the class assigns these fields.
      /// </summary>
      public ushort Cnt {
         get {
           return this.cnt;
         }
      }

      public ulong FloodAvg {
         get {
           return this.floodAvg;
         }
      }

      public ulong FloodCum {
         get {
           return this.floodCum;
         }
      }

      public ulong FloodMax {
         get {
           return this.floodMax;
         }
      }

      public ulong FloodMin {
         get {
           return this.floodMin;
         }
      }

      public ulong FloodPer {
         get {
           return this.floodPer;
         }
      }

      public double FloodRate {
         get {
           return this.floodRate;
         }
      }

      public ushort FloodSpct {
         get {
           return this.floodSpct;
         }
      }

      public string FloodThr {
         get {
           return this.floodThr;
         }
      }

      public long FloodTr {
         get {
           return this.floodTr;
         }
      }

      /// <summary>
      /// Because index has no setter, a repeated LoadFromXml is the only way it changes. MakeRn
      /// then follows the new value while the inherited rn keeps whatever was last read.
      /// </summary>
      public ushort Index {
         get {
           return this.index;
         }
      }

      public uint LastCollOffset {
         get {
           return this.lastCollOffset;
         }
      }

      public string ModTs {
         get {
           return this.modTs;
         }
      }

      public ulong MulticastAvg {
         get {
           return this.multicastAvg;
         }
      }

      public ulong MulticastCum {
         get {
           return this.multicastCum;
         }
      }

      public ulong MulticastMax {
         get {
           return this.multicastMax;
         }
      }

      public ulong MulticastMin {
         get {
           return this.multicastMin;
         }
      }

      public ulong MulticastPer {
         get {
           return this.multicastPer;
         }
      }

      public double MulticastRate {
         get {
           return this.multicastRate;
         }
      }

      public double MulticastRateAvg {
         get {
           return this.multicastRateAvg;
         }
      }

      public double MulticastRateMax {
         get {
           return this.multicastRateMax;
         }
      }

      public double MulticastRateMin {
         get {
           return this.multicastRateMin;
         }
      }

      public ushort MulticastRateSpct {
         get {
           return this.multicastRateSpct;
         }
      }

      public string MulticastRateThr {
         get {
           return this.multicastRateThr;
         }
      }

      public double MulticastRateTr {
         get {
           return this.multicastRateTr;
         }
      }

      public ushort MulticastSpct {
         get {
           return this.multicastSpct;
         }
      }

      public string MulticastThr {
         get {
           return this.multicastThr;
         }
      }

      public long MulticastTr {
         get {
           return this.multicastTr;
         }
      }

      public string RepIntvEnd {
         get {
           return this.repIntvEnd;
         }
      }

      public string RepIntvStart {
         get {
           return this.repIntvStart;
         }
      }

      public ulong UnicastAvg {
         get {
           return this.unicastAvg;
         }
      }

      public ulong UnicastCum {
         get {
           return this.unicastCum;
         }
      }

      public ulong UnicastMax {
         get {
           return this.unicastMax;
         }
      }

      public ulong UnicastMin {
         get {
           return this.unicastMin;
         }
      }

      public ulong UnicastPer {
         get {
           return this.unicastPer;
         }
      }

      public double UnicastRate {
         get {
           return this.unicastRate;
         }
      }

      public double UnicastRateAvg {
         get {
           return this.unicastRateAvg;
         }
      }

      public double UnicastRateMax {
         get {
           return this.unicastRateMax;
         }
      }

      public double UnicastRateMin {
         get {
           return this.unicastRateMin;
         }
      }

      public ushort UnicastRateSpct {
         get {
           return this.unicastRateSpct;
         }
      }

      public string UnicastRateThr {
         get {
           return this.unicastRateThr;
         }
      }

      public double UnicastRateTr {
         get {
           return this.unicastRateTr;
         }
      }

      public ushort UnicastSpct {
         get {
           return this.unicastSpct;
         }
      }

      public string UnicastThr {
         get {
           return this.unicastThr;
         }
      }

      public long UnicastTr {
         get {
           return this.unicastTr;
         }
      }

      /// <summary>
      /// Appends to the same inherited child list that LoadFromXml fills and childWriteXml writes;
      /// the cast throws InvalidCastException at run time if mo is not an AciBase.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         this.child.Add((AciBase)mo);
      }

      /// <summary>
      /// Supplies the element name that Meta also lists as the XML name; option defaults to All, so
      /// a bare call writes every attribute.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         this.WriteXml(w, "eqptIngrBytesHist15min", option);

      }

      /// <summary>
      /// Has three outcomes. In Dirty mode on a clean object, nothing at all is written. In Dirty
      /// mode on a dirty object, the element appears with no attributes, since every attribute line
      /// tests for All, yet its children are still passed on. In All mode every attribute is
      /// written and then the children. Any other option value writes the element and children
      /// without attributes.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
          // Returning before WriteStartElement leaves the writer untouched. It also means a clean
          // object never passes Dirty on to its children, however they are marked.
          if (option == WriteXmlOption.Dirty && !IsDirty()){
              return;
          } 
          // The start tag must come first and every attribute must be written before
          // childWriteXml, because XmlWriter throws InvalidOperationException when an attribute
          // follows element content.
          w.WriteStartElement(localName);
          if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
          if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
          // Attributes go out in alphabetical order, with the inherited dn, rn and status slotted
          // in by name. This places dn ahead of rn, which is the order LoadFromXml needs to derive
          // an empty rn.
          if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
          // String fields go to the writer as they are; XmlWriter escapes quotes, ampersands and
          // angle brackets in attribute values, so Thr or timestamp text needs no preparation
          // here.
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", this.floodThr);
          if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
          if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
          if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
          if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(this.multicastRateAvg));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(this.multicastRateMax));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(this.multicastRateMin));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(this.multicastRateSpct));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(this.multicastRateTr));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", this.multicastThr);
          if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
          if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
          if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
          // When rn is empty and dn is not, the written value is the last segment of dn. The
          // pattern matches, from the start, the longest prefix ending in a slash outside every
          // square-bracket pair, using balancing group d to count open brackets, and that prefix
          // is removed. For "a/b/HDeqptIngrBytes15min-3" this gives "HDeqptIngrBytes15min-3"; for
          // "a/b-[x/y]" the bracketed slash is skipped, giving "b-[x/y]". A dn with no such slash
          // is written unchanged, and the derived text is not stored back into rn.
          if (option == WriteXmlOption.All) w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
          // The inherited status, like every other attribute, appears only in All mode, so a Dirty
          // write never carries it.
          if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(this.unicastRateAvg));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(this.unicastRateMax));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(this.unicastRateMin));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(this.unicastRateSpct));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(this.unicastRateTr));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", this.unicastThr);
          if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));

          // Children are written inside this element, after all its attributes, and receive the
          // same option value.
          this.childWriteXml(w, option);
          // Closes the element; when neither attributes nor children were written, XmlWriter emits
          // it in the short self-closing form.
          w.WriteEndElement();

      }

      /// <summary>
      /// Expects the reader on this element's start tag. It fills fields from the attributes and
      /// then, unless the element is empty, builds one child per nested element, stopping on this
      /// element's end tag with the reader left there.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
          // Must be read before the attribute loop: once the reader sits on an attribute,
          // IsEmptyElement reports false. A self-closing element would then send the child loop
          // reading past it into the following siblings.
          bool wasEmpty = r.IsEmptyElement;

          // The handle, null when omitted, is set before any attribute is parsed and is handed
          // unchanged to every child below.
          this.SetHandle(Acihandle);

          // Attributes are visited in document order, so fields are assigned in that order. An
          // absent attribute leaves its field with its current value, so reloading a reused object
          // keeps earlier values for anything the new element omits. Namespace declarations also
          // arrive here as attributes and fall to the default case.
          while (r.MoveToNextAttribute()) {
             // Each attribute gets its own try, so one bad value leaves the rest of the element to
             // be parsed normally.
             try {
                switch (r.Name) {
                   case "childAction":
                   {
                      this.childAction = r.Value;
                      break;
                   }
                   case "cnt":
                   {
                      // Non-numeric text raises FormatException, and values outside 0 to 65535
                      // raise OverflowException. Either way the catch keeps the text, so
                      // cnt="70000" leaves cnt unchanged and stores "70000" in xtraProperty.
                      this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
                   }
                   case "dn":
                   {
                      // dn is assigned as soon as it is met, which matters because the rn case
                      // below reads this field.
                      this.dn = r.Value;
                      break;
                   }
                   case "floodAvg":
                   {
                      // ToUInt64 rejects negative text such as "-1" rather than wrapping it, which
                      // sends it to xtraProperty.
                      this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "floodCum":
                   {
                      this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "floodMax":
                   {
                      this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "floodMin":
                   {
                      this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "floodPer":
                   {
                      this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "floodRate":
                   {
                      this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "floodSpct":
                   {
                      this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
                   }
                   case "floodThr":
                   {
                      // Thr text is stored verbatim; FloodThrMeta's pattern is not checked against
                      // it.
                      this.floodThr = r.Value;
                      break;
                   }
                   case "floodTr":
                   {
                      // The fields ending in Tr that are longs are signed, so negative text parses
                      // here where the unsigned counters would reject it.
                      this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
                   }
                   case "index":
                   {
                      // Like cnt this is a ushort, so anything past 65535 leaves index at its
                      // earlier value and MakeRn keeps reflecting that value.
                      this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
                   }
                   case "lastCollOffset":
                   {
                      this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                      break;
                   }
                   case "modTs":
                   {
                      this.modTs = r.Value;
                      break;
                   }
                   case "multicastAvg":
                   {
                      this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "multicastCum":
                   {
                      this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "multicastMax":
                   {
                      this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "multicastMin":
                   {
                      this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "multicastPer":
                   {
                      this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "multicastRate":
                   {
                      this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "multicastRateAvg":
                   {
                      this.multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "multicastRateMax":
                   {
                      this.multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "multicastRateMin":
                   {
                      this.multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "multicastRateSpct":
                   {
                      this.multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
                   }
                   case "multicastRateThr":
                   {
                      this.multicastRateThr = r.Value;
                      break;
                   }
                   case "multicastRateTr":
                   {
                      // Unlike multicastTr below, this one is parsed as a double, so fractional
                      // text is accepted here but would fail for multicastTr.
                      this.multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "multicastSpct":
                   {
                      this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
                   }
                   case "multicastThr":
                   {
                      this.multicastThr = r.Value;
                      break;
                   }
                   case "multicastTr":
                   {
                      this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
                   }
                   case "repIntvEnd":
                   {
                      this.repIntvEnd = r.Value;
                      break;
                   }
                   case "repIntvStart":
                   {
                      this.repIntvStart = r.Value;
                      break;
                   }
                   case "rn":
                   {
                      // An empty rn is derived from dn with the same pattern WriteXml uses, but
                      // only from the dn known at this moment. That is the dn attribute if it came
                      // earlier in this element, and otherwise whatever dn held before the call. A
                      // non-empty rn is taken as given.
                      this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                      break;
                   }
                   case "status":
                   {
                      // Stored as received; StatusMeta's pattern is not enforced here.
                      this.status = r.Value;
                      break;
                   }
                   case "unicastAvg":
                   {
                      this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "unicastCum":
                   {
                      this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "unicastMax":
                   {
                      this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "unicastMin":
                   {
                      this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "unicastPer":
                   {
                      this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                      break;
                   }
                   case "unicastRate":
                   {
                      this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "unicastRateAvg":
                   {
                      this.unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "unicastRateMax":
                   {
                      this.unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "unicastRateMin":
                   {
                      this.unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "unicastRateSpct":
                   {
                      this.unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
                   }
                   case "unicastRateThr":
                   {
                      this.unicastRateThr = r.Value;
                      break;
                   }
                   case "unicastRateTr":
                   {
                      this.unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
                   }
                   case "unicastSpct":
                   {
                      this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
                   }
                   case "unicastThr":
                   {
                      this.unicastThr = r.Value;
                      break;
                   }
                   case "unicastTr":
                   {
                      this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
                   }
                   default:
                   {
                      // Unrecognised names, including namespace declarations, are kept as text
                      // under the key Utils.FirstCharUpper returns for the name; if Add throws,
                      // the catch below stores the value through the indexer instead.
                      this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                   }
                }
             } catch (Exception) {
                // Conversion failures and a failing Add both arrive here. The raw text is stored
                // under the same key the default case uses, so a malformed number is kept rather
                // than lost while its field keeps its earlier value.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;


             }
          }

          // A self-closing element has no content and no end tag, so the method stops right after
          // its attributes.
          if (wasEmpty) return;
          // The first Read moves off the last attribute to the element's first content node.
          while (r.Read()) {
             // Ends at this element's own end tag. This relies on each child's LoadFromXml, like
             // this one, leaving the reader on its own end tag, so the next Read here moves past
             // it and no nested end tag is met.
             if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) break;
             // Whitespace, text, comments and other non-element nodes at this level are skipped.
             if ((r.NodeType != System.Xml.XmlNodeType.Element)) continue;
             // The element name alone chooses the concrete type. The child joins the list before
             // it loads, so it stays in the list even if its LoadFromXml throws, and that
             // exception is not caught here.
             AciBase child = ClassFactory.CreateObject(r.Name);
             this.child.Add(child);

             // Recursion with the same handle; the child reads its own attributes and descendants
             // from the shared reader.
             child.LoadFromXml(r, Acihandle);
          }

      }

      /// <summary>
      /// Formats index as decimal digits after a fixed prefix, matching the {index} template in
      /// Meta. Index 12 yields "HDeqptIngrBytes15min-12", and the ushort type keeps the suffix
      /// between 0 and 65535.
      /// </summary>
      public override string MakeRn() {
         return string.Format("HDeqptIngrBytes15min-{0}", this.index.ToString());
      }

      /// <summary>
      /// Returns the fixed text "None" whatever the object's state; string.Format with no arguments
      /// gives back its format string.
      /// </summary>
      public string MakePDn() {
         return string.Format("None");
      }

      /// <summary>
      /// Holds the same single entry as the privilege array inside Meta, but the two are separate
      /// array instances, so changing one leaves the other as it is.
      /// </summary>
      public static string[] AccessPrivilege = {"admin"};

      /// <summary>
      /// Each entry ending in Meta pairs a property name with the XML attribute name that WriteXml
      /// and LoadFromXml use, its CLR type and its access kind. None of them is consulted by the
      /// parsing or writing code in this class, and all are collected into Meta.
      /// </summary>
      public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      /// <summary>
      /// DnMeta and RnMeta are the only entries with values in the two positions after the access
      /// kind; every other property passes null there.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      /// <summary>
      /// The pattern describes a comma-separated list drawn from the listed tokens: up to 57 tokens
      /// each followed by a comma, then at most one final token. So at most 58 tokens fit, a
      /// trailing comma fits, and an empty string fits too. MulticastRateThrMeta, MulticastThrMeta,
      /// UnicastRateThrMeta and UnicastThrMeta repeat the same pattern.
      /// </summary>
      public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      /// <summary>
      /// The only metadata with access kind Naming, tying index to the {index} placeholder in
      /// Meta's name template and to MakeRn.
      /// </summary>
      public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      /// <summary>
      /// The pattern describes a date-time: four-digit year, month 01 to 12, a two-digit day, a T,
      /// hour 00 to 23, minutes and seconds, then an optional three-digit fraction after a period
      /// and an optional offset written with a plus sign. Unlike the two RepIntv metas, this one
      /// also carries "defaultValue" and "never" in the array before the range.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      /// <summary>
      /// Uses the same timestamp pattern as ModTsMeta but with an empty array where ModTsMeta lists
      /// its named values.
      /// </summary>
      public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

      /// <summary>
      /// The only property here with access kind ReadWrite; its pattern allows up to three of
      /// created, modified and deleted separated by commas, and an empty value.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

      public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

      /// <summary>
      /// Describes the class as a whole: its name, the XML element name used by WriteXml, the
      /// relative-name template MakeRn follows, access kind OutputOnly, the admin privilege, and
      /// every property meta in alphabetical order, with no entry for childAction. It must stay
      /// below the property metas, because static initialisers run in textual order and moving it
      /// above them would fill the array with nulls.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytesHist15min", "eqptIngrBytesHist15min", "HDeqptIngrBytes15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta,DnMeta,FloodAvgMeta,FloodCumMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastCumMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastRateAvgMeta,MulticastRateMaxMeta,MulticastRateMinMeta,MulticastRateSpctMeta,MulticastRateThrMeta,MulticastRateTrMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastCumMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastRateAvgMeta,UnicastRateMaxMeta,UnicastRateMinMeta,UnicastRateSpctMeta,UnicastRateThrMeta,UnicastRateTrMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta });

   }

}
#pragma warning restore 1591
