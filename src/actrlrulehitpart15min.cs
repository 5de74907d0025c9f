/*
 * Holds one output-only record of egress and ingress packet counters for a node, and converts it
 * to and from XML. LoadFromXml copies each known attribute into a typed private field and puts
 * unknown or unconvertible attributes into xtraProperty. It then builds child objects through
 * ClassFactory and loads each one recursively. WriteXml writes the same attributes back, plus dn,
 * rn and status, then hands off to childWriteXml for the children. The static AciPropertyMeta
 * fields describe each property and are collected into Meta, whose naming template
 * "CDactrlRuleHitPart15min-{nodeId}" matches the string MakeRn builds.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using Calranex.Aci;


namespace Calranex.Aci {
/// <summary>
/// Instances get their values only through LoadFromXml in this class, because every property below
/// has a getter only. An instance built directly and never loaded writes zeros and null strings for
/// its own fields.
/// </summary>
public class ActrlRuleHitPart15min: ManagedObject {
   /// <summary>
   /// Read from and written to the "childAction" attribute like the other fields. No
   /// AciPropertyMeta entry in Meta describes it.
   /// </summary>
   protected internal string ChildAction {
      get {
         return this.childAction;
      }
   }

   /// <summary>
   /// Set from the "cnt" attribute with XmlConvert.ToUInt16, so any text above 65535 or below 0
   /// fails to convert. The field then keeps its old value, and the raw text goes to xtraProperty.
   /// </summary>
   public UInt16 Cnt {
      get {
         return this.cnt;
      }
   }

   /// <summary>
   /// The egress group runs from here to EgrPktsTrBase, and the ingress group from IngrPktsAvg to
   /// IngrPktsTrBase. The two groups have the same members with the same types, and each getter
   /// returns the field that LoadFromXml filled from the attribute of the same camel-case name.
   /// </summary>
   public UInt64 EgrPktsAvg {
      get {
         return this.egrPktsAvg;
      }
   }

   public UInt64 EgrPktsBase {
      get {
         return this.egrPktsBase;
      }
   }

   public UInt64 EgrPktsCum {
      get {
         return this.egrPktsCum;
      }
   }

   public UInt64 EgrPktsLast {
      get {
         return this.egrPktsLast;
      }
   }

   public UInt64 EgrPktsMax {
      get {
         return this.egrPktsMax;
      }
   }

   public UInt64 EgrPktsMin {
      get {
         return this.egrPktsMin;
      }
   }

   public UInt64 EgrPktsPer {
      get {
         return this.egrPktsPer;
      }
   }

   /// <summary>
   /// A Double, parsed and written with XmlConvert, so the XML forms "INF", "-INF" and "NaN"
   /// round-trip as well as ordinary numbers.
   /// </summary>
   public Double EgrPktsRate {
      get {
         return this.egrPktsRate;
      }
   }

   public UInt16 EgrPktsSpct {
      get {
         return this.egrPktsSpct;
      }
   }

   /// <summary>
   /// Kept as the raw attribute text with no check in this class. EgrPktsThrMeta holds the
   /// comma-separated pattern its value is described by.
   /// </summary>
   public String EgrPktsThr {
      get {
         return this.egrPktsThr;
      }
   }

   /// <summary>
   /// Unlike the neighbouring unsigned counters, this one is signed (Int64). An attribute such as
   /// "-5" loads here, while the same text for EgrPktsTrBase would fail to convert.
   /// </summary>
   public Int64 EgrPktsTr {
      get {
         return this.egrPktsTr;
      }
   }

   public UInt64 EgrPktsTrBase {
      get {
         return this.egrPktsTrBase;
      }
   }

   public UInt64 IngrPktsAvg {
      get {
         return this.ingrPktsAvg;
      }
   }

   public UInt64 IngrPktsBase {
      get {
         return this.ingrPktsBase;
      }
   }

   public UInt64 IngrPktsCum {
      get {
         return this.ingrPktsCum;
      }
   }

   public UInt64 IngrPktsLast {
      get {
         return this.ingrPktsLast;
      }
   }

   public UInt64 IngrPktsMax {
      get {
         return this.ingrPktsMax;
      }
   }

   public UInt64 IngrPktsMin {
      get {
         return this.ingrPktsMin;
      }
   }

   public UInt64 IngrPktsPer {
      get {
         return this.ingrPktsPer;
      }
   }

   public Double IngrPktsRate {
      get {
         return this.ingrPktsRate;
      }
   }

   public UInt16 IngrPktsSpct {
      get {
         return this.ingrPktsSpct;
      }
   }

   public String IngrPktsThr {
      get {
         return this.ingrPktsThr;
      }
   }

   public Int64 IngrPktsTr {
      get {
         return this.ingrPktsTr;
      }
   }

   public UInt64 IngrPktsTrBase {
      get {
         return this.ingrPktsTrBase;
      }
   }

   /// <summary>
   /// Parsed with XmlConvert.ToUInt32, so it accepts 0 through 4294967295.
   /// </summary>
   public UInt32 LastCollOffset {
      get {
         return this.lastCollOffset;
      }
   }

   /// <summary>
   /// Stored as the attribute text, not as a DateTime. The timestamp pattern in ModTsMeta is
   /// descriptive metadata only and is not applied when loading.
   /// </summary>
   public String ModTs {
      get {
         return this.modTs;
      }
   }

   /// <summary>
   /// The naming property: MakeRn builds the relative name from it, and NodeIdMeta is the only
   /// property meta here with AccessType.Naming.
   /// </summary>
   public UInt32 NodeId {
      get {
         return this.nodeId;
      }
   }

   /// <summary>
   /// Like RepIntvStart, kept as plain text, with the same timestamp pattern attached in its meta.
   /// </summary>
   public String RepIntvEnd {
      get {
         return this.repIntvEnd;
      }
   }

   public String RepIntvStart {
      get {
         return this.repIntvStart;
      }
   }

   /// <summary>
   /// Passed into Meta as the privilege list for this class. It is a public static array, so every
   /// instance and Meta share the same array object.
   /// </summary>
   public static String[] AccessPrivilege = { "admin",
      "tenant-epg",
      "tenant-network-profile"
   };

   /// <summary>
   /// Casts to AciBase before adding to the child list that LoadFromXml fills and childWriteXml
   /// writes. A ManagedObject that is not an AciBase throws InvalidCastException here.
   /// </summary>
   public void AddChild(ManagedObject mo) {
      this.child.Add((AciBase)mo);
   }

   /// <summary>
   /// Uses "actrlRuleHitPart15min" as the element name, the same XML name given in Meta. The other
   /// overload lets a caller choose a different element name.
   /// </summary>
   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "actrlRuleHitPart15min", option);
   }

   /// <summary>
   /// Writes one element whose attributes follow the same names LoadFromXml reads. Output from
   /// WriteXmlOption.All can therefore be loaded back into the same fields, apart from rn, which
   /// may be rebuilt from dn.
   /// </summary>
   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // With the Dirty option, an object that is not dirty produces nothing at all, not even an
      // empty element or its children.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;

      // Every attribute line below is guarded by option == All. Under any other option that gets
      // past the check above, only the bare element and whatever childWriteXml writes appear.
      w.WriteStartElement(localName);
      // Strings are written as stored. Numeric fields go through XmlConvert.ToString, which
      // formats them independently of the current culture.
      if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
      if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
      if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(this.egrPktsAvg));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(this.egrPktsBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(this.egrPktsLast));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(this.egrPktsMax));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(this.egrPktsMin));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));
      if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(this.egrPktsTrBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(this.ingrPktsAvg));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(this.ingrPktsBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(this.ingrPktsLast));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(this.ingrPktsMax));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(this.ingrPktsMin));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));
      if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(this.ingrPktsTrBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
      if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
      if (option == WriteXmlOption.All) w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
      if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
      if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
      // When rn is empty but dn is set, the pattern removes everything up to the last slash.
      // For example, a dn of "x/y/CDactrlRuleHitPart15min-101" gives the rn
      // "CDactrlRuleHitPart15min-101". A non-empty rn is written unchanged.
      if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      // Status comes from the base object's field. Its meta, StatusMeta, is the only one here
      // marked ReadWrite.
      if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
      // Children are written inside this element, after all attributes, and receive the same
      // option, so the Dirty check applies to each child on its own.
      childWriteXml(w, option);
      w.WriteEndElement();
   }

   /// <summary>
   /// Expects the reader to be positioned on this object's start element. It returns with the
   /// reader on that element's end tag, or, for an empty element, still on its last attribute.
   /// </summary>
   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before the attribute loop because IsEmptyElement is true only while the reader
      // sits on the element node. After MoveToNextAttribute it would read false, and the child
      // loop below would then consume the parent's following nodes.
      var isEmpty = r.IsEmptyElement;
      // Set before any attribute is read; the same handle, null by default, is passed on to every
      // child in the loop below.
      SetHandle(Acihandle);
      // Attributes are handled in document order. A repeated known attribute overwrites the field,
      // so the last occurrence wins.
      while (r.MoveToNextAttribute()) {
         // Each attribute is converted inside its own try, so one bad value does not stop the
         // others from loading.
         try {
            switch (r.Name) {
               case "childAction":
               this.childAction = r.Value;
               break;
               case "cnt":
               // XmlConvert numeric parsing throws FormatException on text such as "abc" and
               // OverflowException on text such as "-1" for an unsigned type. Both land in the
               // catch below.
               this.cnt = XmlConvert.ToUInt16(r.Value);
               break;
               case "dn":
               this.dn = r.Value;
               break;
               case "egrPktsAvg":
               this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
               break;
               case "egrPktsBase":
               this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
               break;
               case "egrPktsCum":
               this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
               break;
               case "egrPktsLast":
               this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
               break;
               case "egrPktsMax":
               this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
               break;
               case "egrPktsMin":
               this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
               break;
               case "egrPktsPer":
               this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
               break;
               case "egrPktsRate":
               this.egrPktsRate = XmlConvert.ToDouble(r.Value);
               break;
               case "egrPktsSpct":
               this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
               break;
               case "egrPktsThr":
               this.egrPktsThr = r.Value;
               break;
               case "egrPktsTr":
               // The signed counterpart of the unsigned fields: XmlConvert.ToInt64 accepts a
               // leading minus sign here.
               this.egrPktsTr = XmlConvert.ToInt64(r.Value);
               break;
               case "egrPktsTrBase":
               this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
               break;
               case "ingrPktsAvg":
               this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
               break;
               case "ingrPktsBase":
               this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
               break;
               case "ingrPktsCum":
               this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
               break;
               case "ingrPktsLast":
               this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
               break;
               case "ingrPktsMax":
               this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
               break;
               case "ingrPktsMin":
               this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
               break;
               case "ingrPktsPer":
               this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
               break;
               case "ingrPktsRate":
               this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
               break;
               case "ingrPktsSpct":
               this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
               break;
               case "ingrPktsThr":
               this.ingrPktsThr = r.Value;
               break;
               case "ingrPktsTr":
               this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
               break;
               case "ingrPktsTrBase":
               this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
               break;
               case "lastCollOffset":
               this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
               break;
               case "modTs":
               this.modTs = r.Value;
               break;
               case "nodeId":
               this.nodeId = XmlConvert.ToUInt32(r.Value);
               break;
               case "repIntvEnd":
               this.repIntvEnd = r.Value;
               break;
               case "repIntvStart":
               this.repIntvStart = r.Value;
               break;
               case "rn":
               // Depends on attribute order: dn must already have been read for an empty rn to be
               // rebuilt. The pattern only counts a slash when the square brackets before it are
               // balanced. For a dn of "a/[b/c]/X-1" it removes "a/[b/c]/" and leaves "X-1",
               // ignoring the slash inside the brackets.
               this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
               break;
               case "status":
               this.status = r.Value;
               break;
               default:
               // Unknown attribute names are kept as text, keyed by Utils.FirstCharUpper of the
               // name, so they still reach callers through xtraProperty.
               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
               break;
            }
         }
         catch {
            // Uses the indexer rather than Add, so a failed conversion stores the raw text under
            // the same key scheme, overwriting any earlier entry. The typed field keeps whatever
            // value it had before.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
      }
      // A self-closing element has no content or end tag, so reading further would run into the
      // parent's content.
      if (isEmpty) {
         return;
      }
      // Each Read advances past one node. Child elements are consumed entirely by their own
      // LoadFromXml, so the first EndElement reached here is this element's own end tag.
      while (r.Read()) {
         if (r.NodeType == XmlNodeType.EndElement) break;
         // Text, whitespace, comments and other non-element nodes between children are skipped.
         if (r.NodeType != XmlNodeType.Element) continue;

         // The element name chooses the class through ClassFactory.CreateObject, and the result is
         // cast to AciBase. The child is added to the list before it loads, so it is in place even
         // if its own loading throws part way.
         AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
         this.child.Add(child);
         child.LoadFromXml(r, Acihandle);
      }
   }

   /// <summary>
   /// Builds the relative name from nodeId alone. For example, nodeId 101 gives
   /// "CDactrlRuleHitPart15min-101", the form the rn fallback in WriteXml expects to find after the
   /// last slash of dn.
   /// </summary>
   public override string MakeRn() {
      return string.Format("CDactrlRuleHitPart15min-{0}", this.nodeId.ToString());
   }

   /// <summary>
   /// Returns the literal text "None" whatever the object's state. string.Format with no arguments
   /// returns the format string as is, because it contains no braces.
   /// </summary>
   public string MakePDn() {
      return string.Format("None");
   }

   /// <summary>
   /// Each AciPropertyMeta takes the property name, the XML attribute name, the CLR type, the
   /// version constant, the access type, then two values and a pattern string (null here), followed
   /// by two string arrays.
   /// </summary>
   public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
   "Cnt", "cnt", typeof(UInt16),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   /// <summary>
   /// DnMeta and RnMeta are the only metas here that pass 0 and 256 in the two slots after the
   /// access type; every other property passes null there.
   /// </summary>
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
   "Dn", "dn", typeof(string),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta(
   "EgrPktsAvg", "egrPktsAvg", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta(
   "EgrPktsBase", "egrPktsBase", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta(
   "EgrPktsCum", "egrPktsCum", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta(
   "EgrPktsLast", "egrPktsLast", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta(
   "EgrPktsMax", "egrPktsMax", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta(
   "EgrPktsMin", "egrPktsMin", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta(
   "EgrPktsPer", "egrPktsPer", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta(
   "EgrPktsRate", "egrPktsRate", typeof(Double),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta(
   "EgrPktsSpct", "egrPktsSpct", typeof(UInt16),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   /// <summary>
   /// The pattern describes a comma-separated list: up to 57 "name," items followed by an optional
   /// final name, each name taken from the fixed alternation. It places no anchors, and both parts
   /// are optional, so an empty string also matches. IngrPktsThrMeta carries the identical pattern.
   /// </summary>
   public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta(
   "EgrPktsThr", "egrPktsThr", typeof(string),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta(
   "EgrPktsTr", "egrPktsTr", typeof(Int64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta(
   "EgrPktsTrBase", "egrPktsTrBase", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta(
   "IngrPktsAvg", "ingrPktsAvg", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta(
   "IngrPktsBase", "ingrPktsBase", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta(
   "IngrPktsCum", "ingrPktsCum", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta(
   "IngrPktsLast", "ingrPktsLast", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta(
   "IngrPktsMax", "ingrPktsMax", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta(
   "IngrPktsMin", "ingrPktsMin", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta(
   "IngrPktsPer", "ingrPktsPer", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta(
   "IngrPktsRate", "ingrPktsRate", typeof(Double),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta(
   "IngrPktsSpct", "ingrPktsSpct", typeof(UInt16),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta(
   "IngrPktsThr", "ingrPktsThr", typeof(string),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta(
   "IngrPktsTr", "ingrPktsTr", typeof(Int64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta(
   "IngrPktsTrBase", "ingrPktsTrBase", typeof(UInt64),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
   "LastCollOffset", "lastCollOffset", typeof(UInt32),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   /// <summary>
   /// The pattern describes a four-digit year, a two-digit month and day, a "T", then hours,
   /// minutes and seconds. An optional three-digit fraction and an optional "+" offset may follow.
   /// This meta alone among the shown ones lists entries in its first string array: "defaultValue"
   /// and "never".
   /// </summary>
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
   "ModTs", "modTs", typeof(string),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
   new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

   /// <summary>
   /// Naming access links this property to the "{nodeId}" slot in Meta's template and to MakeRn.
   /// </summary>
   public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
   "NodeId", "nodeId", typeof(UInt32),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.Naming, null, null, null,
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
   "RepIntvEnd", "repIntvEnd", typeof(string),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
   "RepIntvStart", "repIntvStart", typeof(string),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
   new string[] {}, new string[] { "0-4294967295" });

   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
   "Rn", "rn", typeof(string),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
   new string[] {}, new string[] { "0-4294967295" });

   /// <summary>
   /// Accepts up to three of "created", "modified" and "deleted", joined by commas. This is the
   /// only property meta here that is ReadWrite; all the others are ReadOnly or Naming.
   /// </summary>
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
   "Status", "status", typeof(string),
   _VersionMeta.Version102j,
   AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
   new string[] {}, new string[] { "0-4294967295" });

   /// <summary>
   /// Takes the class name, the XML element name, the rn template, the version, OutputOnly access,
   /// an empty string array, the privilege list and the property metas. It lists 33 metas in
   /// alphabetical order, one for each field here except childAction, plus dn, rn and status.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPart15min", "actrlRuleHitPart15min", "CDactrlRuleHitPart15min-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, AccessPrivilege, new AciPropertyMeta[] { CntMeta,
         DnMeta,
         EgrPktsAvgMeta,
         EgrPktsBaseMeta,
         EgrPktsCumMeta,
         EgrPktsLastMeta,
         EgrPktsMaxMeta,
         EgrPktsMinMeta,
         EgrPktsPerMeta,
         EgrPktsRateMeta,
         EgrPktsSpctMeta,
         EgrPktsThrMeta,
         EgrPktsTrMeta,
         EgrPktsTrBaseMeta,
         IngrPktsAvgMeta,
         IngrPktsBaseMeta,
         IngrPktsCumMeta,
         IngrPktsLastMeta,
         IngrPktsMaxMeta,
         IngrPktsMinMeta,
         IngrPktsPerMeta,
         IngrPktsRateMeta,
         IngrPktsSpctMeta,
         IngrPktsThrMeta,
         IngrPktsTrMeta,
         IngrPktsTrBaseMeta,
         LastCollOffsetMeta,
         ModTsMeta,
         NodeIdMeta,
         RepIntvEndMeta,
         RepIntvStartMeta,
         RnMeta,
         StatusMeta});

   /// <summary>
   /// Backing fields for the getters above. In this class they are assigned only in LoadFromXml, so
   /// their defaults (0, 0.0 or null) persist until an attribute supplies a value.
   /// </summary>
   private string childAction;
   private UInt16 cnt;
   private UInt64 egrPktsAvg;
   private UInt64 egrPktsBase;
   private UInt64 egrPktsCum;
   private UInt64 egrPktsLast;
   private UInt64 egrPktsMax;
   private UInt64 egrPktsMin;
   private UInt64 egrPktsPer;
   private Double egrPktsRate;
   private UInt16 egrPktsSpct;
   private String egrPktsThr;
   private Int64 egrPktsTr;
   private UInt64 egrPktsTrBase;
   private UInt64 ingrPktsAvg;
   private UInt64 ingrPktsBase;
   private UInt64 ingrPktsCum;
   private UInt64 ingrPktsLast;
   private UInt64 ingrPktsMax;
   private UInt64 ingrPktsMin;
   private UInt64 ingrPktsPer;
   private Double ingrPktsRate;
   private UInt16 ingrPktsSpct;
   private String ingrPktsThr;
   private Int64 ingrPktsTr;
   private UInt64 ingrPktsTrBase;
   private UInt32 lastCollOffset;
   private String modTs;
   private UInt32 nodeId;
   private String repIntvEnd;
   private String repIntvStart;
   /// <summary>
   /// Used only by MarkDirty, which copies it into dirtyMask0.
   /// </summary>
   private const UInt32 FLD_MASK0 = 0xfu;
   static Dictionary<string, int> propertyIndex;

   /// <summary>
   /// Leaves every field at its default and sets no parent; LoadFromXml or the caller must fill the
   /// object.
   /// </summary>
   public ActrlRuleHitPart15min() {
      
   }

   /// <summary>
   /// Links in both directions: the parent is recorded on this object first, then this object
   /// registers itself with pMo. A null pMo throws on the second call after the first has already
   /// run.
   /// </summary>
   public ActrlRuleHitPart15min(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
   }

   /// <summary>
   /// Replaces dirtyMask0 with FLD_MASK0 rather than combining the two. A later WriteXml with the
   /// Dirty option then passes its early check, depending on what IsDirty reads from that mask.
   /// </summary>
   public override void MarkDirty() {
      this.dirtyMask0 = FLD_MASK0;
   }
}
}
