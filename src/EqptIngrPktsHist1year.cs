/*
 * Holds one read-only record of three parallel groups of statistics, flood, multicast and unicast,
 * each with the same nine fields (Avg, Cum, Max, Min, Per, Rate, Spct, Thr, Tr), plus cnt, index,
 * a timestamp and two interval bounds. LoadFromXml is the only code here that assigns these
 * fields: it reads the element's attributes into typed fields, sends unknown or unparsable
 * attributes to xtraProperty, then builds child objects from nested elements through ClassFactory.
 * WriteXml is the reverse path: in All mode it emits every field as an attribute, and in other
 * modes only the bare element and its children. MakeRn derives the relative name from index, and
 * the static meta entries at the end record each attribute's type, access and text format.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Web;

namespace Calranex.Aci {
   /// <summary>
   /// The members dn, rn, status, child, xtraProperty and dirtyMask0 used below are not declared in
   /// this class and come from its base types, so WriteXml and LoadFromXml read and write shared
   /// base state as well as the fields declared here.
   /// </summary>
   public class EqptIngrPktsHist1year : ManagedObject { 

      /// <summary>
      /// Loaded and written like the other attributes, but it has no entry in Meta's property list
      /// and its getter is protected internal rather than public.
      /// </summary>
      private string childAction;
      /// <summary>
      /// Parsed with XmlConvert.ToUInt16, so an XML value outside 0 to 65535 fails to parse, goes
      /// to xtraProperty, and leaves this field at its previous value.
      /// </summary>
      private ushort cnt;
      /// <summary>
      /// The flood group: five ulong fields, then a double rate, a ushort Spct, a string Thr and a
      /// signed long Tr; the multicast and unicast groups below repeat this layout field for field.
      /// </summary>
      private ulong floodAvg;
      private ulong floodCum;
      private ulong floodMax;
      private ulong floodMin;
      private ulong floodPer;
      /// <summary>
      /// Stored as double and parsed and written with XmlConvert, so the text forms "INF", "-INF"
      /// and "NaN" round-trip through LoadFromXml and WriteXml unchanged.
      /// </summary>
      private double floodRate;
      private ushort floodSpct;
      /// <summary>
      /// Kept as raw text and never checked on load; FloodThrMeta holds the comma-separated format
      /// it is described with.
      /// </summary>
      private string floodThr;
      /// <summary>
      /// The only signed field in this group, parsed with XmlConvert.ToInt64, so a leading minus
      /// sign loads here instead of failing the way it would for the ulong fields.
      /// </summary>
      private long floodTr;
      /// <summary>
      /// Naming value: MakeRn turns it into the relative name, and IndexMeta is the only meta entry
      /// with Naming access.
      /// </summary>
      private ushort index;
      private uint lastCollOffset;
      /// <summary>
      /// Kept as text exactly as read; ModTsMeta describes its timestamp pattern, but nothing here
      /// parses it into a date type.
      /// </summary>
      private string modTs;
      /// <summary>
      /// Multicast group, the same types and the same parse and write paths as the flood group
      /// above.
      /// </summary>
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
      /// Both interval bounds stay as strings, read and written without conversion.
      /// </summary>
      private string repIntvEnd;
      private string repIntvStart;
      /// <summary>
      /// Unicast group, the same layout and handling as the flood and multicast groups.
      /// </summary>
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
      /// MarkDirty copies this into dirtyMask0; the value 15 sets the four lowest bits.
      /// </summary>
      private const uint FLD_MASK0 = 15u;
      
      public EqptIngrPktsHist1year()
      {
      }
      
      /// <summary>
      /// Links both ways: the new object records pMo as its parent, then pMo adds it to its own
      /// children. pMo must not be null, since its AddManagedObject is called.
      /// </summary>
      public EqptIngrPktsHist1year(ManagedObject pMo)
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      
      /// <summary>
      /// Assigns the mask instead of OR-ing into it, so any other bits that were in dirtyMask0 are
      /// cleared.
      /// </summary>
      public override void MarkDirty()
      {
      	dirtyMask0 = FLD_MASK0;
      }
      
      protected internal string ChildAction
      {
         get
         {
            return this.childAction;
         }
      }
      
      /// <summary>
      /// Every public property below has only a getter that returns its field, so callers cannot
      /// change values except by loading XML again.
      /// </summary>
      public ushort Cnt
      {
         get
         {
            return this.cnt;
         }
      }
      
      public ulong FloodAvg
      {
         get
         {
            return this.floodAvg;
         }
      }
      
      public ulong FloodCum
      {
         get
         {
            return this.floodCum;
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
      
      /// <summary>
      /// May be negative, unlike the ulong counters around it.
      /// </summary>
      public long FloodTr
      {
         get
         {
            return this.floodTr;
         }
      }
      
      /// <summary>
      /// Feeds MakeRn: an index of 3 gives the relative name "HDeqptIngrPkts1year-3".
      /// </summary>
      public ushort Index
      {
         get
         {
            return this.index;
         }
      }
      
      /// <summary>
      /// Parsed with XmlConvert.ToUInt32, so values above 4294967295 or below zero fail and go to
      /// xtraProperty.
      /// </summary>
      public uint LastCollOffset
      {
         get
         {
            return this.lastCollOffset;
         }
      }
      
      /// <summary>
      /// Returned as the raw attribute text, so callers must parse it themselves.
      /// </summary>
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
      
      public ulong MulticastCum
      {
         get
         {
            return this.multicastCum;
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
      
      public ulong UnicastCum
      {
         get
         {
            return this.unicastCum;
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
      
      /// <summary>
      /// Appends to the inherited child list after a cast to AciBase, so an argument that is not an
      /// AciBase throws InvalidCastException. Unlike the parent constructor, it does not set this
      /// object as the child's parent.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
        	child.Add((AciBase)mo);
      }

      /// <summary>
      /// Uses "eqptIngrPktsHist1year" as the element name, the same text as the second name given
      /// to Meta.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         this.WriteXml( w, "eqptIngrPktsHist1year", option);
      }
      
      /// <summary>
      /// In Dirty mode a clean object writes nothing at all, not even an empty element. Every
      /// attribute below is guarded by option == All, so for any other option a dirty object writes
      /// only its start tag, its children and its end tag. Attributes follow a fixed alphabetical
      /// order, and children are written last with the same option.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)

      {
         if (option == WriteXmlOption.Dirty && !IsDirty()) {
           return ;
         }
         w.WriteStartElement(localName);
         if ( option == WriteXmlOption.All)
         {
            // childAction, modTs, the Thr strings and the interval strings are written as stored,
            // without XmlConvert, because they are already text.
            w.WriteAttributeString("childAction", this.childAction);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
         }
         if ( option == WriteXmlOption.All)
         {
            // dn is written before rn, and the rn attribute below may be computed from dn.
            w.WriteAttributeString("dn", this.dn);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodThr", this.floodThr);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("modTs", this.modTs);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastThr", this.multicastThr);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
         }
         // When dn has no slash outside brackets, the pattern does not match and Regex.Replace
         // returns dn unchanged, so the whole dn is written as rn.
         if ( option == WriteXmlOption.All)
         {
            // When rn was never set but dn is, the rn is everything after the last slash of dn.
            // For example, dn "a/b/HDeqptIngrPkts1year-3" gives "HDeqptIngrPkts1year-3". When
            // both are empty, rn is written as it stands.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("status", this.status);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastThr", this.unicastThr);
         }
         if ( option == WriteXmlOption.All)
         {
            w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
         }
         this.childWriteXml(w, option);
         w.WriteEndElement();
      }
      
      /// <summary>
      /// Loads in two stages: all attributes of the current element, then its child elements until
      /// the matching end tag. Fields with no attribute in the XML keep their earlier values, and
      /// the child list is not cleared first, so a second call on the same object appends more
      /// children.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Read before moving to the attributes, because once the reader sits on an attribute node
         // IsEmptyElement reports false.
         bool bSkipNext =  r.IsEmptyElement;
         // The handle is set before any parsing and is passed unchanged to every child built
         // below.
         SetHandle(Acihandle);
         // Each step moves to the next attribute of this element; the switch below matches the
         // attribute name exactly, including case.
         while (r.MoveToNextAttribute())
         {
            // A failed conversion, for example cnt="70000" overflowing ToUInt16, jumps to the
            // catch, so that field keeps its old value and the raw text is kept in xtraProperty
            // instead.
            try {
               switch (r.Name)
               {
               case "childAction":
                  this.childAction = r.Value;
                  break;
               case "cnt":
                  // ToUInt16, ToUInt32 and ToUInt64 reject a minus sign and out-of-range values by
                  // throwing, which routes them to the catch.
                  this.cnt = XmlConvert.ToUInt16(r.Value);
                  break;
               case "dn":
                  // dn must arrive before an empty rn attribute, or the rn case below has no dn to
                  // derive from.
                  this.dn = r.Value;
                  break;
               case "floodAvg":
                  this.floodAvg = XmlConvert.ToUInt64(r.Value);
                  break;
               case "floodCum":
                  this.floodCum = XmlConvert.ToUInt64(r.Value);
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
               case "index":
                  this.index = XmlConvert.ToUInt16(r.Value);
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
               case "multicastCum":
                  this.multicastCum = XmlConvert.ToUInt64(r.Value);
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
               case "repIntvEnd":
                  this.repIntvEnd = r.Value;
                  break;
               case "repIntvStart":
                  this.repIntvStart = r.Value;
                  break;
               case "rn":
                  // Derives rn from the dn already loaded, so this depends on attribute order: if
                  // rn comes first, dn is still its earlier value. Slashes inside balanced square
                  // brackets are not treated as separators, so dn "a/x-[b/c]" gives rn "x-[b/c]",
                  // not "c]".
                  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                  break;
               case "status":
                  this.status = r.Value;
                  break;
               case "unicastAvg":
                  this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                  break;
               case "unicastCum":
                  this.unicastCum = XmlConvert.ToUInt64(r.Value);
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
               default:
                  // Unknown attributes are kept under a key made by Utils.FirstCharUpper from the
                  // name. If this Add throws, the catch below stores the value through the indexer
                  // instead.
                  this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
               }
            }
            catch {
               // A bare catch that swallows every exception, so a bad attribute never stops the
               // load; it stores the raw value through the indexer, which replaces any earlier
               // entry with the same key.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // An empty element has no content and no end tag, so reading on would consume the
         // parent's following nodes as if they were this element's children.
         if (bSkipNext) {
           return;
         }
         // Each child's LoadFromXml reads up to and including its own end tag, so the next
         // EndElement seen here belongs to this element.
         while (r.Read()){
            if (r.NodeType == XmlNodeType.EndElement){
               return;
            }
            // Text, whitespace and comments between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element){
              continue;
            }
            // The child's type is chosen from the element name alone, and the child is added to
            // the list before it loads, with the reader still on its start tag.
            AciBase childBase = ClassFactory.CreateObject(r.Name);
                child.Add(childBase);
            childBase.LoadFromXml(r, Acihandle);
         }
      }
      
      /// <summary>
      /// Produces the same form as Meta's naming template "HDeqptIngrPkts1year-{index}", for
      /// example index 12 gives "HDeqptIngrPkts1year-12".
      /// </summary>
      public override string MakeRn()
      {
         return string.Format("HDeqptIngrPkts1year-{0}", this.index.ToString());
      }
      
      /// <summary>
      /// Returns the fixed text "None"; string.Format with no arguments returns the format text
      /// unchanged.
      /// </summary>
      public string MakePDn()
      {
           return string.Format("None");
      }
     
      /// <summary>
      /// Lists the same single role, "admin", that Meta is built with.
      /// </summary>
      public static string[] AccessPrivilege = new string[] {"admin"};

      /// <summary>
      /// Each meta entry gives the property name, the XML attribute name, the field type, a
      /// version, an access kind, two optional bounds, an optional pattern, a list of named values
      /// and a range text. Only DnMeta and RnMeta fill the two bounds, with 0u and 256u.
      /// </summary>
      public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      /// <summary>
      /// The pattern allows up to 57 names each followed by a comma, then at most one more name, so
      /// "maxCrit,avgWarn" fits as one repeat plus a final name.
      /// </summary>
      public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      /// <summary>
      /// The only entry with Naming access, which matches index being the value inside Meta's rn
      /// template.
      /// </summary>
      public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      /// <summary>
      /// The pattern covers a four-digit year, month 01 to 12, a two-digit day, T, hour 00 to 23,
      /// minutes, seconds, an optional three-digit fraction and an optional offset written only
      /// with a plus sign. It is the only entry here with named values, "defaultValue" and "never".
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue","never"},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      /// <summary>
      /// The same timestamp pattern as ModTsMeta, but with no named values.
      /// </summary>
      public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {},  new [] {"0-4294967295"});
   
      /// <summary>
      /// The only entry with ReadWrite access; its pattern allows up to three of created, modified
      /// and deleted, separated by commas.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null       , null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},  new [] {"0-4294967295"});
   
      public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null       , null, null, new string[] {},  new [] {"0-4294967295"});
   
      /// <summary>
      /// Describes the class itself: both names, the rn template, OutputOnly access, the "admin"
      /// privilege, and 36 property entries in alphabetical order. childAction has no entry. Adding
      /// an attribute means changing the field, its getter, WriteXml, the LoadFromXml switch and
      /// this list together.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPktsHist1year", "eqptIngrPktsHist1year", "HDeqptIngrPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta}
);
   }
}
