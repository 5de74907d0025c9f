/*
 * Holds one read-only record of health readings for a fabric node over a yearly interval and
 * converts it to and from XML. LoadFromXml fills the private fields from a reader's attributes,
 * keeps any unknown or unconvertible attribute as a raw string, and builds child objects
 * recursively through ClassFactory. WriteXml emits the same fields as attributes, then the
 * children, and can skip the element entirely when the object is not dirty. The static meta
 * objects describe each property's XML name, CLR type, access and value pattern; the class's
 * instance members do not read them.
 */
using System;

namespace Calranex.Aci {
   
   
   /// <summary>
   /// Every property exposes a getter only, so within this class the values change only through
   /// LoadFromXml.
   /// </summary>
   public class FabricNodeHealth1year : ManagedObject {
      
      public  FabricNodeHealth1year() : 
            base()  {
      }
      
      /// <summary>
      /// Besides linking this object to its parent, the constructor registers it in the parent's
      /// collection, so the parent will include it when it writes its own children.
      /// </summary>
      public  FabricNodeHealth1year(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      
      /// <summary>
      /// Setting dirtyMask0 to FLD_MASK0 turns on all four low bits at once. This makes
      /// IsDirty-based filtering in WriteXml treat the object as changed.
      /// </summary>
      public override void MarkDirty()
      {
         dirtyMask0=FLD_MASK0;
      }
      
      /// <summary>
      /// ChildAction is read and written like the other fields but has no entry in Meta's property
      /// list.
      /// </summary>
      protected internal string ChildAction
      {
          get {
                return childAction;
          }
      }
          
      /// <summary>
      /// The numeric getters return the raw values parsed by XmlConvert, and each is zero until a
      /// matching attribute has been loaded.
      /// </summary>
      public ushort Cnt
      {
          get {
                return cnt;
          }
      }
          
      public byte HealthAvg
      {
          get {
                return healthAvg;
          }
      }
          
      public byte HealthLast
      {
          get {
                return healthLast;
          }
      }
          
      public byte HealthMax
      {
          get {
                return healthMax;
          }
      }
          
      public byte HealthMin
      {
          get {
                return healthMin;
          }
      }
          
      public ushort HealthSpct
      {
          get {
                return healthSpct;
          }
      }
          
      public string HealthThr
      {
          get {
                return healthThr;
          }
      }
          
      /// <summary>
      /// This is the only signed field, so a negative reading such as -5 survives a round trip as
      /// "-5".
      /// </summary>
      public sbyte HealthTr
      {
          get {
                return healthTr;
          }
      }
          
      public byte HealthTrBase
      {
          get {
                return healthTrBase;
          }
      }
          
      /// <summary>
      /// This is a 64-bit value, so large totals are not truncated; it is parsed with ToInt64 and
      /// written with XmlConvert.ToString.
      /// </summary>
      public long HealthTtl
      {
          get {
                return healthTtl;
          }
      }
          
      public uint LastCollOffset
      {
          get {
                return lastCollOffset;
          }
      }
          
      public string ModTs
      {
          get {
                return modTs;
          }
      }
          
      public string RepIntvEnd
      {
          get {
                return repIntvEnd;
          }
      }
          
      public string RepIntvStart
      {
          get {
                return repIntvStart;
          }
      }
          
      /// <summary>
      /// The argument is cast to AciBase, so passing a ManagedObject that is not an AciBase throws
      /// InvalidCastException before anything is added.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add((AciBase)(mo));
      }
      
      /// <summary>
      /// The default element name passed here matches the second name given to Meta, so written and
      /// loaded elements use the same tag.
      /// </summary>
      public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
          WriteXml(w, "fabricNodeHealth1year", option);
      }
      
      /// <summary>
      /// The option controls two separate things: whether the element is written at all, and
      /// whether its attributes are written.
      /// </summary>
      public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
          // In Dirty mode, an object whose IsDirty is false writes nothing, including its
          // children.
          if (option == WriteXmlOption.Dirty && !IsDirty()) {
              return;
          }

          w.WriteStartElement(localName);
          // Every attribute is written only when the option is All. With Dirty, a dirty object
          // therefore produces an element with no attributes followed by its children.
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("childAction", childAction);
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dn", dn);
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString(healthLast));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthThr", healthThr);
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString(healthTrBase));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString(healthTtl));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("modTs", modTs);
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("repIntvEnd", repIntvEnd);
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("repIntvStart", repIntvStart);
          }
          if (option == WriteXmlOption.All) {
             // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
             // consumes text greedily up to the last "/" that lies outside square brackets, and
             // Replace removes that prefix. For example, "a/b[x/y]/c" yields "c", because the "/"
             // inside [x/y] is at bracket depth 1 and cannot end the match.
             w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
          }
          if (option == WriteXmlOption.All) {
              w.WriteAttributeString("status", status);
          }

         // Children are written inside this element, before it is closed, so they nest under it in
         // the output.
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      /// <summary>
      /// The reader must be positioned on this object's start element. Attributes are consumed
      /// first, then child elements up to the matching end tag.
      /// </summary>
      public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
      {
         // IsEmptyElement has to be captured now, because once the reader moves onto an attribute
         // the property refers to that attribute node and returns false.
         bool empty = (r.IsEmptyElement);
         // The handle is stored here and is also passed unchanged to every child in the recursive
         // load below.
         SetHandle(Acihandle);

         // Attributes are taken in document order. This matters for rn, which falls back to the dn
         // already held, so an rn that appears before dn uses the earlier dn value.
         while ( r.MoveToNextAttribute() ) {
            // A conversion error on one attribute does not stop the load. Only that attribute is
            // diverted to xtraProperty.
            try {
               switch ( r.Name ) {
                 case "childAction":
                    this.childAction = r.Value;
                    break;
                 case "cnt":
                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                 case "dn":
                    this.dn = r.Value;
                    break;
                 case "healthAvg":
                    // XmlConvert.ToByte throws for values outside 0–255. For example,
                    // healthAvg="300" raises an OverflowException, so the raw "300" is stored
                    // under "HealthAvg" in xtraProperty and healthAvg keeps its previous value.
                    this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                 case "healthLast":
                    this.healthLast = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                 case "healthMax":
                    this.healthMax = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                 case "healthMin":
                    this.healthMin = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                 case "healthSpct":
                    this.healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                 case "healthThr":
                    this.healthThr = r.Value;
                    break;
                 case "healthTr":
                    this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
                    break;
                 case "healthTrBase":
                    this.healthTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                 case "healthTtl":
                    this.healthTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                 case "lastCollOffset":
                    this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                 case "modTs":
                    this.modTs = r.Value;
                    break;
                 case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                 case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                 case "rn":
                    // An empty rn attribute is replaced by the tail of dn using the same regex as
                    // WriteXml, so for "a/b[x/y]/c" rn becomes "c".
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                    break;
                 case "status":
                    this.status = r.Value;
                    break;
                 default:
                    // Unknown attribute names are kept with their first letter upper-cased, so
                    // "fooBar" is stored as "FooBar".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
               }
            }
            catch
            {
               // The indexer assignment replaces any entry already under that key instead of
               // adding a second one. It catches both failed conversions and a throwing Add in the
               // default case.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no child content or end tag, so reading further would
         // consume the siblings that follow.
         if ( empty ) return;
         
         // The loop stops at the first EndElement it sees. Each child's LoadFromXml reads through
         // its own subtree, so that EndElement is this element's closing tag. Text, comments and
         // whitespace are skipped.
         while ( r.Read() ) {
            if ( r.NodeType == System.Xml.XmlNodeType.EndElement ) break;
            if ( r.NodeType != System.Xml.XmlNodeType.Element ) continue;
            
            // The element name picks the concrete class, and the result is cast to AciBase before
            // it is added.
            AciBase aobj = (AciBase)ClassFactory.CreateObject(r.Name);
               
            child.Add(aobj);
            // The child is added before it loads, so it is already in the collection even if its
            // load throws partway through.
            aobj.LoadFromXml(r, Acihandle);
         }
      }
      
      /// <summary>
      /// The result is always the fixed string "sys". With no format arguments, string.Format
      /// returns the text unchanged.
      /// </summary>
      public string MakePDn()
      {
         return string.Format("sys");
      }
      
      /// <summary>
      /// Every property meta here uses the same version constant and the same trailing range array.
      /// Only Status is ReadWrite; all others are ReadOnly.
      /// </summary>
      public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", 
                                    "cnt", 
                                    typeof(System.UInt16), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// Dn and Rn are the only metas that pass 0 and 256 in the positions the other metas leave
      /// null.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                                    "dn", 
                                    typeof(string), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", 
                                    "healthAvg", 
                                    typeof(System.Byte), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", 
                                    "healthLast", 
                                    typeof(System.Byte), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", 
                                    "healthMax", 
                                    typeof(System.Byte), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", 
                                    "healthMin", 
                                    typeof(System.Byte), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", 
                                    "healthSpct", 
                                    typeof(System.UInt16), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The pattern accepts a comma-separated list of threshold tokens: up to 57 tokens each
      /// followed by a comma, then one optional final token. For example, "avgMajor,minCrit"
      /// matches. Because both parts may repeat zero times, an empty string also matches.
      /// </summary>
      public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", 
                                    "healthThr", 
                                    typeof(string), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", 
                                    "healthTr", 
                                    typeof(System.SByte), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", 
                                    "healthTrBase", 
                                    typeof(System.Byte), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", 
                                    "healthTtl", 
                                    typeof(System.Int64), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", 
                                    "lastCollOffset", 
                                    typeof(System.UInt32), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The pattern accepts a yyyy-MM-ddTHH:mm:ss timestamp with optional three-digit milliseconds
      /// and an optional +hh:mm offset, such as "2020-01-31T23:59:59.123+05:30". The array lists
      /// "defaultValue" and "never" as extra accepted values.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
                                    "modTs", 
                                    typeof(string), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// Both interval bounds use the same timestamp pattern as ModTs but list no extra accepted
      /// values.
      /// </summary>
      public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", 
                                    "repIntvEnd", 
                                    typeof(string), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", 
                                    "repIntvStart", 
                                    typeof(string), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
                                    "rn", 
                                    typeof(string), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadOnly, 
                                    0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// Status accepts up to three comma-separated words from created, modified and deleted, for
      /// example "created,modified".
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                                    "status", 
                                    typeof(string), 
                                    _VersionMeta.Version102j, 
                                    AciPropertyMeta.AccessType.ReadWrite, 
                                    null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// Meta ties the class name, the XML tag used by WriteXml and the 17 property metas together,
      /// and marks the class as OutputOnly with the "admin" privilege.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealth1year", 
                                    "fabricNodeHealth1year", 
                                    "CDfabricNodeHealth1year", 
                                    _VersionMeta.Version102j, 
                                    AciMoMeta.AccessType.OutputOnly, 
                                    new string[] {}, 
                                    new string[] {"admin"}, 
                                    new Calranex.Aci.AciPropertyMeta[] {CntMeta,DnMeta,HealthAvgMeta,HealthLastMeta,HealthMaxMeta,HealthMinMeta,HealthSpctMeta,HealthThrMeta,HealthTrMeta,HealthTrBaseMeta,HealthTtlMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
      
      /// <summary>
      /// This public array repeats the privilege given to Meta. It is a mutable field, so callers
      /// can replace its elements.
      /// </summary>
      public static string[] AccessPrivilege = {"admin"};
      
      /// <summary>
      /// The mask sets the lowest four bits, and it is the only value MarkDirty assigns.
      /// </summary>
      private const uint FLD_MASK0 = 0xf;
      
      /// <summary>
      /// These fields are filled only by LoadFromXml here, and they keep their defaults (null or
      /// zero) when the matching attribute is absent or fails to convert.
      /// </summary>
      private string childAction;
      private ushort cnt;
      private byte healthAvg;
      private byte healthLast;
      private byte healthMax;
      private byte healthMin;
      private ushort healthSpct;
      private string healthThr;
      /// <summary>
      /// Signed, unlike the other one-byte health fields.
      /// </summary>
      private sbyte healthTr;
      private byte healthTrBase;
      private long healthTtl;
      private uint lastCollOffset;
      private string modTs;
      private string repIntvEnd;
      private string repIntvStart;
   }
}
