/*
 * Holds one XML element's counter and statistic attributes as typed fields, writes them back out
 * as XML, and carries static metadata describing each attribute. LoadFromXml fills the private
 * fields from the element's attributes, stores unknown or unconvertible attributes in
 * xtraProperty, then builds each nested element as a child through ClassFactory and loads it
 * recursively. WriteXml writes the same attribute set, but only when the option is All, and then
 * passes the option on to the children. The properties have no setters, so LoadFromXml is the only
 * shown code that changes the field values. When rn is missing or empty, it is derived from dn by
 * cutting off everything up to the last '/' outside square brackets.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
   /// <summary>
   /// This class implements the DME class cdeqptcapacityMcastEntry1h.
   /// </summary>
   public class EqptcapacityMcastEntry1h: ManagedObject {
      /// <summary>
      /// Constructor.
      /// </summary>
      public EqptcapacityMcastEntry1h() {}
      /// <summary>
      /// Constructor.
      /// </summary>
      public EqptcapacityMcastEntry1h(ManagedObject pMo) {
         // pMo must not be null, because it is dereferenced on the next line. The object is both
         // given its parent and added to the parent's own collection, so the link runs in both
         // directions.
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Copies FLD_MASK0 into dirtyMask0 wholesale, replacing any bits set earlier rather than
      /// adding to them.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }

      /// <summary>
      /// Unlike the other accessors this one is protected internal, so it is not part of the public
      /// surface.
      /// </summary>
      protected internal string ChildAction {
         get { return childAction; }
      }

      /// <summary>
      /// Cnt is a ushort (0 to 65535). This and the accessors below only read fields that
      /// LoadFromXml sets, and each keeps the default of 0 or null until an element supplying that
      /// attribute has been loaded.
      /// </summary>
      public ushort Cnt {
         get { return cnt; }
      }

      public uint LastCollOffset {
         get { return lastCollOffset; }
      }

      public string ModTs {
         get { return modTs; }
      }

      public byte NormalizedAvg {
         get { return normalizedAvg; }
      }

      public byte NormalizedLast {
         get { return normalizedLast; }
      }

      public byte NormalizedMax {
         get { return normalizedMax; }
      }

      public byte NormalizedMin {
         get { return normalizedMin; }
      }

      public ushort NormalizedSpct {
         get { return normalizedSpct; }
      }

      public string NormalizedThr {
         get { return normalizedThr; }
      }

      /// <summary>
      /// NormalizedTr is the only signed value here (sbyte, -128 to 127), while the other
      /// Normalized byte values run from 0 to 255.
      /// </summary>
      public sbyte NormalizedTr {
         get { return normalizedTr; }
      }

      public byte NormalizedTrBase {
         get { return normalizedTrBase; }
      }

      /// <summary>
      /// NormalizedTtl is a long, so it can hold totals far beyond the byte and ushort ranges of
      /// the other statistics.
      /// </summary>
      public long NormalizedTtl {
         get { return normalizedTtl; }
      }

      public string RepIntvEnd {
         get { return repIntvEnd; }
      }

      public string RepIntvStart {
         get { return repIntvStart; }
      }

      /// <summary>
      /// The explicit cast throws InvalidCastException if mo is not an AciBase, and nothing is
      /// added in that case.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add((AciBase)mo);
      }

      /// <exclude/>
      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
         // Uses the fixed element name, so every object of this class serializes under the same
         // tag unless the overload below is called directly.
         WriteXml(w, "eqptcapacityMcastEntry1h", option);
      }

      /// <exclude/>
      public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All) {
         // With Dirty, a clean object writes nothing at all, including its children. Every other
         // option falls through.
         if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

         // The element is always opened here, but each attribute below is gated on All. Under any
         // other option the element is therefore written with no attributes and only its children
         // follow.
         w.WriteStartElement(localName);
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", childAction);
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", dn);
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", modTs);
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedThr", normalizedThr);
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("repIntvStart", repIntvStart);
         // With an empty rn and a non-empty dn, the balancing-group regex greedily matches up to
         // the last '/' at bracket depth zero and removes it. For example, "a/b[c/d]" becomes
         // "b[c/d]" because the '/' inside the brackets is skipped, and "a/b/c" becomes "c".
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", status);

         // Children get the same option, so a Dirty pass reaches clean descendants even when this
         // object wrote no attributes of its own.
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
         // This must be read before moving to the attributes. Once the reader sits on an attribute
         // node, IsEmptyElement no longer describes the element.
         bool isEmptyElement = r.IsEmptyElement;
         // The handle is set before any child is created, and the same handle is passed down to
         // every child in the loop below.
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
            try {
               // Each known attribute name maps to one field. Numeric fields are parsed with
               // XmlConvert, which throws on malformed or out-of-range text, and that is handled
               // by the catch below.
               switch (r.Name) {
                  case "childAction":
                     this.childAction = r.Value;
                     break;
                  case "cnt":
                     // cnt accepts 0 to 65535. Text such as "70000" or "-1" throws and is stored
                     // as raw text in xtraProperty instead.
                     this.cnt = XmlConvert.ToUInt16(r.Value);
                     break;
                  case "dn":
                     this.dn = r.Value;
                     break;
                  case "lastCollOffset":
                     this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                     break;
                  case "modTs":
                     this.modTs = r.Value;
                     break;
                  case "normalizedAvg":
                     this.normalizedAvg = XmlConvert.ToByte(r.Value);
                     break;
                  case "normalizedLast":
                     this.normalizedLast = XmlConvert.ToByte(r.Value);
                     break;
                  case "normalizedMax":
                     this.normalizedMax = XmlConvert.ToByte(r.Value);
                     break;
                  case "normalizedMin":
                     this.normalizedMin = XmlConvert.ToByte(r.Value);
                     break;
                  case "normalizedSpct":
                     this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                     break;
                  case "normalizedThr":
                     this.normalizedThr = r.Value;
                     break;
                  case "normalizedTr":
                     // normalizedTr accepts -128 to 127, so "-5" parses but "200" throws and goes
                     // to xtraProperty.
                     this.normalizedTr = XmlConvert.ToSByte(r.Value);
                     break;
                  case "normalizedTrBase":
                     this.normalizedTrBase = XmlConvert.ToByte(r.Value);
                     break;
                  case "normalizedTtl":
                     // normalizedTtl accepts the full Int64 range. Fractional text such as "1.5"
                     // fails to convert.
                     this.normalizedTtl = XmlConvert.ToInt64(r.Value);
                     break;
                  case "repIntvEnd":
                     this.repIntvEnd = r.Value;
                     break;
                  case "repIntvStart":
                     this.repIntvStart = r.Value;
                     break;
                  case "rn":
                     // Derivation from dn only works if the dn attribute came before rn in the
                     // element. Otherwise dn still holds its earlier value here.
                     this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                     break;
                  case "status":
                     this.status = r.Value;
                     break;
                  default:
                     // Attributes with no matching field are kept as raw strings in xtraProperty,
                     // under a key built from the attribute name by Utils.FirstCharUpper.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            } catch (Exception) {
               // A failed conversion in any case, or an exception from the Add above, ends here.
               // The raw text is stored through the indexer, so the name's entry holds the latest
               // value rather than being added a second time.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }

         // A self-closing element has no children and no end tag, so reading further would consume
         // nodes that belong to the parent.
         if (isEmptyElement)
            return;

         // Reads until the first end tag, which is this element's own. Each child consumes its own
         // subtree through its recursive LoadFromXml before the loop continues.
         while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
               return;
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
               continue;
            // The concrete child type is chosen by the element's tag name. The child is added to
            // the list before it is loaded, so it stays in the list even if its loading throws.
            AciBase aBase = ClassFactory.CreateObject(r.Name);
            child.Add(aBase);
            aBase.LoadFromXml(r, Acihandle);
         }
      }

      #region Topology Navigation
      /// <summary>
      /// Returns the same constant path for every instance, whatever its own dn or rn. With no
      /// format arguments, string.Format returns the text unchanged.
      /// </summary>
      public string MakePDn() {
         return string.Format("sys/eqptcapacity");
      }
      #endregion

      #region Meta Information
      /// <summary>
      /// Access privileges meta information.
      /// </summary>
      public static string[] AccessPrivilege = new string[] {"admin"};
      /// <summary>
      /// Cnt's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Dn's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// LastCollOffset's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// ModTs's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedAvg's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedLast's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedMax's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedMin's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedSpct's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedThr's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedTr's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedTrBase's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// NormalizedTtl's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// RepIntvEnd's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// RepIntvStart's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Rn's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Status's metadata property.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

      /// <exclude/>
      public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntry1h", "eqptcapacityMcastEntry1h", "CDeqptcapacityMcastEntry1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
      #endregion

      /// <summary>
      /// Static, so a single dictionary is shared by every instance of this class.
      /// </summary>
      private static Dictionary<string, int> propertyIndex;

      /// <summary>
      /// Only LoadFromXml assigns these fields. Strings stay null until the matching attribute has
      /// been read.
      /// </summary>
      private string childAction, modTs, normalizedThr, repIntvEnd, repIntvStart;
      private ushort cnt, normalizedSpct;
      private byte normalizedAvg, normalizedLast, normalizedMax, normalizedMin, normalizedTrBase;
      private sbyte normalizedTr;
      private uint lastCollOffset;
      private long normalizedTtl;
      /// <summary>
      /// The four lowest bits are set. MarkDirty copies this whole value into dirtyMask0.
      /// </summary>
      private const uint FLD_MASK0 = 0xfu;
      }
}
