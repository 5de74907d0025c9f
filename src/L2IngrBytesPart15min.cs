/*
 * Represents one node's statistics object, named by nodeId, and converts it between XML and
 * memory. It holds twelve readings for each of four counters (drop, flood, multicast, unicast),
 * plus interval timestamps and bookkeeping text. LoadFromXml fills the private fields from
 * attributes, sends unknown or unparsable attributes to xtraProperty, then builds nested elements
 * as children through ClassFactory. WriteXml reverses this, writing every field as an attribute
 * only for All output. Getters are read-only, and MakeRn and the static Meta descriptors derive
 * the relative name from nodeId.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;


namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject and uses its dn, rn, status, child, xtraProperty and dirtyMask0
    /// members without declaring them here. The class is not partial and its fields are private, so
    /// within this type only LoadFromXml assigns them.
    /// </summary>
    public class L2IngrBytesPart15min : Calranex.Aci.ManagedObject 
    {

		/// <summary>
		/// Copied from the childAction attribute and written back only in All output. Unlike the
		/// other attributes it has no descriptor in Meta, and its getter is visible only to derived
		/// types and the same assembly.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16. An attribute outside 0 to 65535, such as 70000, throws
		/// during load; the field keeps its earlier value and the raw text goes to xtraProperty.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// First of twelve fields that repeat with the same suffixes and types under the drop,
		/// flood, multicast and unicast prefixes. The unsigned ones reject negative text such as -1
		/// with an OverflowException, so that text lands in xtraProperty instead.
		/// </summary>
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		/// <summary>
		/// The only floating-point field of its group. XmlConvert reads and writes it in invariant
		/// form, so INF, -INF and NaN survive a load and save unchanged.
		/// </summary>
		private double dropRate;
		/// <summary>
		/// A ushort like cnt, so a loaded value above 65535 is refused and the previous value
		/// stays.
		/// </summary>
		private ushort dropSpct;
		/// <summary>
		/// Held as raw text. DropThrMeta pairs it with a pattern of comma-separated names, but load
		/// and save copy the text verbatim.
		/// </summary>
		private string dropThr;
		/// <summary>
		/// Signed, unlike its neighbours: an attribute of -250 loads here, while the same text
		/// fails for the ulong fields of the group.
		/// </summary>
		private long dropTr;
		private ulong dropTrBase;
		/// <summary>
		/// Flood fields follow the drop layout exactly. Changing the type of one statistic means
		/// editing the field, its getter, its write line, its parse case and its descriptor, in
		/// each of the four groups if they are to stay alike.
		/// </summary>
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
		/// Read with XmlConvert.ToUInt32, so it accepts 0 to 4294967295. Any other text leaves the
		/// prior value and is kept in xtraProperty.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Kept as text. ModTsMeta describes a timestamp pattern and also lists defaultValue and
		/// never, but the loader stores whatever string arrives.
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
		/// The naming value. MakeRn and the Meta rn format both embed it, so two objects with equal
		/// nodeId produce the same rn.
		/// </summary>
		private uint nodeId;
		/// <summary>
		/// Copied as text, like repIntvStart. Their descriptors share the timestamp pattern of
		/// ModTsMeta, and no ordering between start and end is checked in this class.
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
		/// 0xF sets the four lowest bits. MarkDirty assigns it to dirtyMask0 outright rather than
		/// OR-ing it in, so any other bits held in that mask are cleared.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFu;

		private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Leaves every number at 0 and every string at null until LoadFromXml runs, and attaches
        /// the object to no parent.
        /// </summary>
        public L2IngrBytesPart15min()
        {
        }

        /// <summary>
        /// Links the new object in both directions. The parent reference is set first, then the
        /// parent registers this object, so the child already knows its parent by the time the
        /// parent sees it. A null pMo ends in an exception no later than the AddManagedObject call.
        /// </summary>
        public L2IngrBytesPart15min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the object so that WriteXml with the Dirty option emits it. Even then, Dirty
        /// output carries no attributes, only the element and its children.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }
        protected internal string ChildAction { get{ return this.childAction; } }

		/// <summary>
		/// Like every getter below, returns the stored field with no conversion. There are no
		/// setters, so callers cannot change values that came from XML.
		/// </summary>
		public ushort Cnt
        {
            get
            {
                return this.cnt;
            }

        }

		/// <summary>
		/// The drop getters mirror their fields one to one. The flood, multicast and unicast groups
		/// further down repeat the same shape.
		/// </summary>
		public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }

        }

		public ulong DropBase
        {
            get
            {
                return this.dropBase;
            }

        }

		public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }

        }

		public ulong DropLast
        {
            get
            {
                return this.dropLast;
            }

        }

		public ulong DropMax
        {
            get
            {
                return this.dropMax;
            }

        }

		public ulong DropMin
        {
            get
            {
                return this.dropMin;
            }

        }

		public ulong DropPer
        {
            get
            {
                return this.dropPer;
            }

        }

		/// <summary>
		/// Returns NaN or an infinity when the loaded text was NaN, INF or -INF.
		/// </summary>
		public double DropRate
        {
            get
            {
                return this.dropRate;
            }

        }

		public ushort DropSpct
        {
            get
            {
                return this.dropSpct;
            }

        }

		/// <summary>
		/// Returns null until a dropThr attribute has been loaded, whereas the numeric getters
		/// default to zero.
		/// </summary>
		public string DropThr
        {
            get
            {
                return this.dropThr;
            }

        }

		/// <summary>
		/// Can be negative; it is the only signed integer in its group.
		/// </summary>
		public long DropTr
        {
            get
            {
                return this.dropTr;
            }

        }

		public ulong DropTrBase
        {
            get
            {
                return this.dropTrBase;
            }

        }

		public ulong FloodAvg
        {
            get
            {
                return this.floodAvg;
            }

        }

		public ulong FloodBase
        {
            get
            {
                return this.floodBase;
            }

        }

		public ulong FloodCum
        {
            get
            {
                return this.floodCum;
            }

        }

		public ulong FloodLast
        {
            get
            {
                return this.floodLast;
            }

        }

		public ulong FloodMax
        {
            get
            {
                return this.floodMax;
            }

        }

		public ulong FloodMin
        {
            get
            {
                return this.floodMin;
            }

        }

		public ulong FloodPer
        {
            get
            {
                return this.floodPer;
            }

        }

		public double FloodRate
        {
            get
            {
                return this.floodRate;
            }

        }

		public ushort FloodSpct
        {
            get
            {
                return this.floodSpct;
            }

        }

		public string FloodThr
        {
            get
            {
                return this.floodThr;
            }

        }

		public long FloodTr
        {
            get
            {
                return this.floodTr;
            }

        }

		public ulong FloodTrBase
        {
            get
            {
                return this.floodTrBase;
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

		public ulong MulticastAvg
        {
            get
            {
                return this.multicastAvg;
            }

        }

		public ulong MulticastBase
        {
            get
            {
                return this.multicastBase;
            }

        }

		public ulong MulticastCum
        {
            get
            {
                return this.multicastCum;
            }

        }

		public ulong MulticastLast
        {
            get
            {
                return this.multicastLast;
            }

        }

		public ulong MulticastMax
        {
            get
            {
                return this.multicastMax;
            }

        }

		public ulong MulticastMin
        {
            get
            {
                return this.multicastMin;
            }

        }

		public ulong MulticastPer
        {
            get
            {
                return this.multicastPer;
            }

        }

		public double MulticastRate
        {
            get
            {
                return this.multicastRate;
            }

        }

		public ushort MulticastSpct
        {
            get
            {
                return this.multicastSpct;
            }

        }

		public string MulticastThr
        {
            get
            {
                return this.multicastThr;
            }

        }

		public long MulticastTr
        {
            get
            {
                return this.multicastTr;
            }

        }

		public ulong MulticastTrBase
        {
            get
            {
                return this.multicastTrBase;
            }

        }

		/// <summary>
		/// Zero until loaded, in which case MakeRn yields CDl2IngrBytesPart15min-0.
		/// </summary>
		public uint NodeId
        {
            get
            {
                return this.nodeId;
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

		public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }

        }

		public ulong UnicastBase
        {
            get
            {
                return this.unicastBase;
            }

        }

		public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }

        }

		public ulong UnicastLast
        {
            get
            {
                return this.unicastLast;
            }

        }

		public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }

        }

		public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }

        }

		public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }

        }

		public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }

        }

		public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }

        }

		public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }

        }

		public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }

        }

		public ulong UnicastTrBase
        {
            get
            {
                return this.unicastTrBase;
            }

        }


        /// <summary>
        /// Appends to the inherited child list only. Unlike the pMo constructor, it sets no parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
          child.Add(mo);
        }

        /// <summary>
        /// Fixes the element name to l2IngrBytesPart15min, the same XML name recorded in Meta. A
        /// caller that needs a different tag uses the overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

          WriteXml(w, "l2IngrBytesPart15min", option);
        }

        /// <summary>
        /// Writes one element named localName. Dirty with a clean object returns before anything is
        /// written, so no trace appears. With any option other than All no attributes are written,
        /// because each one is guarded by an All check. All writes every field in alphabetical
        /// attribute order, followed by the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
         if (option == WriteXmlOption.Dirty && IsDirty() == false)
         {
             return;
         }
         // Opened only after the dirty check, so a skipped object leaves no empty element behind.
         w.WriteStartElement(localName);
              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("childAction", this.childAction); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					// XmlConvert gives culture-independent text, so 1234 stays 1234 whatever the
					// thread's number format, and XmlConvert.ToUInt16 reads it back exactly.
					w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					// dn is written before rn. When this writer's output is read back by
					// LoadFromXml, dn is therefore already loaded by the time rn is handled.
					w.WriteAttributeString("dn", this.dn); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					// XmlConvert writes doubles in invariant, round-trippable form, and writes
					// infinities as INF and -INF.
					w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					// String fields go out verbatim. XmlWriter escapes characters such as & and
					// quotes inside the value.
					w.WriteAttributeString("dropThr", this.dropThr); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					// Signed text, so a stored -250 is written as -250.
					w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodThr", this.floodThr); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					// The loaded timestamp text is written back with no reformatting.
					w.WriteAttributeString("modTs", this.modTs); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastThr", this.multicastThr); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					// nodeId is also written as its own attribute, so a reader can recover it
					// without parsing rn.
					w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("repIntvEnd", this.repIntvEnd); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("repIntvStart", this.repIntvStart); 
			  }

              // The balancing groups skip slashes inside square brackets. In a/[b/c] the only cut
              // point is the first slash, giving [b/c]. A dn with no slash outside brackets is
              // written whole. The derived value is only written here, never stored into rn.
              if (option == WriteXmlOption.All) 
              { 
					// When rn is empty but dn is set, rn is built from dn by cutting everything up
					// to and including the last slash. The pattern makes it the last slash, so
					// "a/b/CDl2IngrBytesPart15min-101" gives "CDl2IngrBytesPart15min-101".
					w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					// Written from the inherited status field. StatusMeta marks this as the only
					// ReadWrite property.
					w.WriteAttributeString("status", this.status); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastThr", this.unicastThr); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr)); 
			  }

              if (option == WriteXmlOption.All) 
              { 
					w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase)); 
			  }

          // Children come after all attributes, because XmlWriter allows no attributes once child
          // content has started. The same option is passed on to the children.
          childWriteXml(w, option);
          // Closes the element opened above; when nothing was written inside it, the writer emits
          // a self-closing tag.
          w.WriteEndElement();
        }

        /// <summary>
        /// Expects r positioned on this object's start element. It reads attributes into fields
        /// first, then, unless the element is empty, reads nested elements as children until the
        /// matching end element. Fields whose attributes are absent keep their previous values, so
        /// loading twice into one object merges the two inputs.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
          // Captured before moving to the attributes, because once the reader sits on an
          // attribute, IsEmptyElement no longer describes the element.
          bool wasEmpty = r.IsEmptyElement;
          // The handle is stored before any child is built, and the same Acihandle is later passed
          // to every child's LoadFromXml.
          this.SetHandle(Acihandle);
          // Visits each attribute once, in document order. That order matters for rn, which looks
          // at dn as loaded so far.
          while(r.MoveToNextAttribute()) 
          {
            // A conversion failure is caught per attribute, so the remaining attributes still
            // load.
            try
            {
              // Matching is exact and case-sensitive, so an attribute named Cnt falls to the
              // default branch rather than filling cnt.
              switch (r.Name)
              {
				  case "childAction": 
						this.childAction = r.Value; 
				  break;
				  case "cnt": 
						// 70000 or -1 throws OverflowException, and 12.5 or empty text throws
						// FormatException. Either way the catch records the raw text under the key
						// made by Utils.FirstCharUpper.
						this.cnt = XmlConvert.ToUInt16(r.Value); 
				  break;
				  case "dn": 
						// Taken verbatim. It must arrive before an empty rn for the rn fallback to
						// use it.
						this.dn = r.Value; 
				  break;
				  case "dropAvg": 
						this.dropAvg = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "dropBase": 
						this.dropBase = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "dropCum": 
						this.dropCum = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "dropLast": 
						this.dropLast = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "dropMax": 
						this.dropMax = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "dropMin": 
						this.dropMin = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "dropPer": 
						this.dropPer = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "dropRate": 
						// Accepts INF, -INF and NaN as well as ordinary numbers written with an
						// invariant decimal point.
						this.dropRate = XmlConvert.ToDouble(r.Value); 
				  break;
				  case "dropSpct": 
						this.dropSpct = XmlConvert.ToUInt16(r.Value); 
				  break;
				  case "dropThr": 
						this.dropThr = r.Value; 
				  break;
				  case "dropTr": 
						// Signed parse, the counterpart of the ulong cases that reject negative
						// text.
						this.dropTr = XmlConvert.ToInt64(r.Value); 
				  break;
				  case "dropTrBase": 
						this.dropTrBase = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "floodAvg": 
						this.floodAvg = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "floodBase": 
						this.floodBase = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "floodCum": 
						this.floodCum = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "floodLast": 
						this.floodLast = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "floodMax": 
						this.floodMax = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "floodMin": 
						this.floodMin = XmlConvert.ToUInt64(r.Value); 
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
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value); 
				  break;
				  case "modTs": 
						this.modTs = r.Value; 
				  break;
				  case "multicastAvg": 
						this.multicastAvg = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "multicastBase": 
						this.multicastBase = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "multicastCum": 
						this.multicastCum = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "multicastLast": 
						this.multicastLast = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "multicastMax": 
						this.multicastMax = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "multicastMin": 
						this.multicastMin = XmlConvert.ToUInt64(r.Value); 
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
				  case "nodeId": 
						// When this parse fails, nodeId keeps its old value, so MakeRn still
						// produces the old name while the new text sits in xtraProperty.
						this.nodeId = XmlConvert.ToUInt32(r.Value); 
				  break;
				  case "repIntvEnd": 
						this.repIntvEnd = r.Value; 
				  break;
				  case "repIntvStart": 
						this.repIntvStart = r.Value; 
				  break;
				  case "rn": 
						// Empty rn text is replaced by the tail of the dn loaded so far. With
						// dn="a/b/CDl2IngrBytesPart15min-101" seen earlier, rn="" yields
						// CDl2IngrBytesPart15min-101. If rn comes before dn, or dn is empty, the
						// empty text is kept; a non-empty rn is stored unchanged.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
				  break;
				  case "status": 
						this.status = r.Value; 
				  break;
				  case "unicastAvg": 
						this.unicastAvg = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "unicastBase": 
						this.unicastBase = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "unicastCum": 
						this.unicastCum = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "unicastLast": 
						this.unicastLast = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "unicastMax": 
						this.unicastMax = XmlConvert.ToUInt64(r.Value); 
				  break;
				  case "unicastMin": 
						this.unicastMin = XmlConvert.ToUInt64(r.Value); 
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
                  {
                      // Unrecognised attributes are kept rather than dropped, keyed by
                      // Utils.FirstCharUpper of their name. An exception from this Add is handled
                      // by the catch below, which sets the same key through the indexer.
                      this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                  }
              }
            }
             catch (Exception e)
             {
                 // The raw text replaces any earlier entry under that key, while the typed field
                 // keeps what it held before, which is zero on a fresh object. The exception is
                 // not rethrown, so a bad value never aborts the load.
                 this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
             }
          }
          // An empty element has no children and no end tag to consume. Reading on from it would
          // step into the parent's content.
          if (wasEmpty) return;
          // Each Read moves from the last attribute position onto the next node inside the
          // element.
          while(r.Read())
          {
            // Nested end elements are consumed by each child's own LoadFromXml, so the first end
            // element seen at this level belongs to this object and finishes it.
            if (r.NodeType == XmlNodeType.EndElement)
            return;
            // Text, whitespace and comments between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element)
            continue;
			// The child's type is chosen from the element name alone.
			AciBase aciObj = ClassFactory.CreateObject(r.Name);
			// Added before it loads, so the child stays in the list even if its own load throws.
			this.child.Add(aciObj);
			// The child reads its own attributes and descendants and leaves the reader on its end
			// element. The next Read here then steps past that end element.
			aciObj.LoadFromXml(r, Acihandle);
          }
        }

        /// <summary>
        /// Joins the prefix and nodeId in decimal, so nodeId 101 gives CDl2IngrBytesPart15min-101.
        /// This matches the Meta rn format with {nodeId} filled in, and the tail the rn fallback
        /// cuts from dn.
        /// </summary>
        public override string MakeRn() 
        {
          return string.Format("CDl2IngrBytesPart15min-{0}", this.nodeId.ToString());
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state; string.Format with no
        /// placeholders returns its argument.
        /// </summary>
        public string MakePDn()
        {
          return string.Format("None");
        }

		/// <summary>
		/// Public, static and not readonly, so one shared array serves all instances. It holds the
		/// same single entry, admin, that Meta receives.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// Each descriptor passes the property name, the XML attribute name, the CLR type, a
		/// version marker and an access type, followed by further arguments. Every descriptor
		/// except NodeIdMeta and StatusMeta is ReadOnly.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta CntMeta = new Calranex.Aci.AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// DnMeta and RnMeta alone pass 0 and 256 in the two slots that are null in every other
		/// descriptor.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 

		public static readonly Calranex.Aci.AciPropertyMeta DropAvgMeta = new Calranex.Aci.AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropBaseMeta = new Calranex.Aci.AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropCumMeta = new Calranex.Aci.AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropLastMeta = new Calranex.Aci.AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropMaxMeta = new Calranex.Aci.AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropMinMeta = new Calranex.Aci.AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropPerMeta = new Calranex.Aci.AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropRateMeta = new Calranex.Aci.AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropSpctMeta = new Calranex.Aci.AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern allows up to 57 name-and-comma pairs followed by at most one more name from
		/// the same set, so rateHigh,avgCrit fits. The flood, multicast and unicast threshold
		/// descriptors use the same pattern.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta DropThrMeta = new Calranex.Aci.AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropTrMeta = new Calranex.Aci.AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta DropTrBaseMeta = new Calranex.Aci.AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodAvgMeta = new Calranex.Aci.AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodBaseMeta = new Calranex.Aci.AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodCumMeta = new Calranex.Aci.AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodLastMeta = new Calranex.Aci.AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodMaxMeta = new Calranex.Aci.AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodMinMeta = new Calranex.Aci.AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodPerMeta = new Calranex.Aci.AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodRateMeta = new Calranex.Aci.AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodSpctMeta = new Calranex.Aci.AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodThrMeta = new Calranex.Aci.AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodTrMeta = new Calranex.Aci.AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta FloodTrBaseMeta = new Calranex.Aci.AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta LastCollOffsetMeta = new Calranex.Aci.AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern expects a four-digit year, a two-digit month and day, T, hours 00 to 23,
		/// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset.
		/// Only this descriptor lists defaultValue and never.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastAvgMeta = new Calranex.Aci.AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastBaseMeta = new Calranex.Aci.AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastCumMeta = new Calranex.Aci.AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastLastMeta = new Calranex.Aci.AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastMaxMeta = new Calranex.Aci.AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastMinMeta = new Calranex.Aci.AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastPerMeta = new Calranex.Aci.AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastRateMeta = new Calranex.Aci.AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastSpctMeta = new Calranex.Aci.AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastThrMeta = new Calranex.Aci.AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastTrMeta = new Calranex.Aci.AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta MulticastTrBaseMeta = new Calranex.Aci.AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The only descriptor with Naming access, matching nodeId being the value substituted into
		/// the rn format.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta NodeIdMeta = new Calranex.Aci.AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta RepIntvEndMeta = new Calranex.Aci.AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta RepIntvStartMeta = new Calranex.Aci.AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 

		/// <summary>
		/// The only ReadWrite descriptor. Its pattern allows up to three of created, modified and
		/// deleted joined by commas, for example created,modified.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastAvgMeta = new Calranex.Aci.AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastBaseMeta = new Calranex.Aci.AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastCumMeta = new Calranex.Aci.AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastLastMeta = new Calranex.Aci.AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastMaxMeta = new Calranex.Aci.AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastMinMeta = new Calranex.Aci.AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastPerMeta = new Calranex.Aci.AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastRateMeta = new Calranex.Aci.AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastSpctMeta = new Calranex.Aci.AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastThrMeta = new Calranex.Aci.AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastTrMeta = new Calranex.Aci.AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta UnicastTrBaseMeta = new Calranex.Aci.AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Gives the type name, the XML element name that WriteXml uses by default, the rn format
		/// with {nodeId}, OutputOnly access, an empty list, the admin list, and the 57 property
		/// descriptors in alphabetical order. Static readonly fields initialise in textual order,
		/// so every descriptor above exists before this array is built; declared above them, the
		/// array would hold nulls.
		/// </summary>
		public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("L2IngrBytesPart15min", "l2IngrBytesPart15min", "CDl2IngrBytesPart15min-{nodeId}", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new Calranex.Aci.AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });

    }
}
