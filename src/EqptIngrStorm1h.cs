/*
 * Holds one read-only record of counters, rates, threshold strings and interval timestamps that is
 * filled only from XML and written back to XML. LoadFromXml copies the start element's attributes
 * into the typed fields, keeps unknown or unparsable attributes in xtraProperty, and then creates
 * and loads each nested element as a child through ClassFactory. WriteXml emits the same
 * attributes in alphabetical order, followed by the children. dn, rn, status, child, xtraProperty
 * and dirtyMask0 are not declared here, so they come from the base class, and an empty rn is
 * derived from dn by the same regex in both directions. The static AciPropertyMeta fields and Meta
 * describe each attribute's type, access and allowed text for code outside this class.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
namespace Calranex.Aci {
    /// <summary>
    /// Every property has a getter and no setter, so values arrive only through LoadFromXml. A
    /// fresh instance reports zero numbers and null strings until a document is loaded into it.
    /// </summary>
    public class EqptIngrStorm1h : ManagedObject {
        public EqptIngrStorm1h() {
        }
        /// <summary>
        /// Links the new object to its parent in both directions. The parent reference is stored
        /// first, and then the parent's AddManagedObject registers this object, so pMo must not be
        /// null or the second call throws.
        /// </summary>
        public EqptIngrStorm1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// childAction is read and written as a raw attribute string like the others, but it has no
        /// property meta below and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropBytesAvg;
        private ulong dropBytesBase;
        private ulong dropBytesCum;
        private ulong dropBytesLast;
        private ulong dropBytesMax;
        private ulong dropBytesMin;
        private ulong dropBytesPer;
        /// <summary>
        /// The double fields go through XmlConvert in both directions, which uses
        /// culture-independent text including the forms INF, -INF and NaN, so a written value
        /// parses back unchanged.
        /// </summary>
        private double dropBytesRate;
        private double dropBytesRateAvg;
        private double dropBytesRateLast;
        private double dropBytesRateMax;
        private double dropBytesRateMin;
        private ushort dropBytesRateSpct;
        private string dropBytesRateThr;
        private double dropBytesRateTr;
        private double dropBytesRateTrBase;
        private double dropBytesRateTtl;
        private ushort dropBytesSpct;
        private string dropBytesThr;
        /// <summary>
        /// dropBytesTr is the only signed integer field and is parsed with ToInt64, so a negative
        /// value loads here. A minus sign on any ulong field fails to parse and lands in
        /// xtraProperty instead.
        /// </summary>
        private long dropBytesTr;
        private ulong dropBytesTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
		/// <summary>
		/// FLD_MASK0 is the only mask value this class assigns; MarkDirty copies it into the
		/// inherited dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0Fu;
        /// <summary>
        /// Assigns rather than ORs, so any bits outside FLD_MASK0 that were set earlier are
        /// cleared. WriteXml in Dirty mode consults IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        public ushort Cnt {
            get { return cnt; }
        }
        public ulong DropBytesAvg {
            get { return dropBytesAvg; }
        }
        public ulong DropBytesBase {
            get { return dropBytesBase; }
        }
        public ulong DropBytesCum {
            get { return dropBytesCum; }
        }
        public ulong DropBytesLast {
            get { return dropBytesLast; }
        }
        public ulong DropBytesMax {
            get { return dropBytesMax; }
        }
        public ulong DropBytesMin {
            get { return dropBytesMin; }
        }
        public ulong DropBytesPer {
            get { return dropBytesPer; }
        }
        public double DropBytesRate {
            get { return dropBytesRate; }
        }
        public double DropBytesRateAvg {
            get { return dropBytesRateAvg; }
        }
        public double DropBytesRateLast {
            get { return dropBytesRateLast; }
        }
        public double DropBytesRateMax {
            get { return dropBytesRateMax; }
        }
        public double DropBytesRateMin {
            get { return dropBytesRateMin; }
        }
        public ushort DropBytesRateSpct {
            get { return dropBytesRateSpct; }
        }
        public string DropBytesRateThr {
            get { return dropBytesRateThr; }
        }
        public double DropBytesRateTr {
            get { return dropBytesRateTr; }
        }
        public double DropBytesRateTrBase {
            get { return dropBytesRateTrBase; }
        }
        public double DropBytesRateTtl {
            get { return dropBytesRateTtl; }
        }
        public ushort DropBytesSpct {
            get { return dropBytesSpct; }
        }
        public string DropBytesThr {
            get { return dropBytesThr; }
        }
        public long DropBytesTr {
            get { return dropBytesTr; }
        }
        public ulong DropBytesTrBase {
            get { return dropBytesTrBase; }
        }
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent
        /// constructor, this only appends to child and does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }		
        /// <summary>
        /// Uses the element name "eqptIngrStorm1h", which matches the XML name Meta gives this
        /// class. Callers that need another element name call the three-argument overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
          WriteXml(w, "eqptIngrStorm1h", option);
        }
        /// <summary>
        /// In Dirty mode, an object that is not dirty returns before its start element, so neither
        /// it nor any of its children appear in the output. Every other case writes the start tag,
        /// the attributes allowed by the mode, the children and then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Attributes follow in alphabetical order, with dn before rn, and LoadFromXml depends
            // on that order when it derives an empty rn from dn.
            w.WriteStartElement(localName);
          // Every attribute, dn, rn and status included, is written only in All mode; a dirty
          // Dirty still writes the element and its children, but with no attributes.
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("childAction", childAction);
          }
          if (WriteXmlOption.All == option) {
              // Numbers are formatted with XmlConvert so that the matching XmlConvert parse calls
              // in LoadFromXml read them back regardless of the current culture.
              w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dn", dn);
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesAvg", XmlConvert.ToString(dropBytesAvg));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesBase", XmlConvert.ToString(dropBytesBase));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesCum", XmlConvert.ToString(dropBytesCum));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesLast", XmlConvert.ToString(dropBytesLast));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesMax", XmlConvert.ToString(dropBytesMax));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesMin", XmlConvert.ToString(dropBytesMin));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesPer", XmlConvert.ToString(dropBytesPer));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRate", XmlConvert.ToString(dropBytesRate));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateAvg", XmlConvert.ToString(dropBytesRateAvg));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateLast", XmlConvert.ToString(dropBytesRateLast));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateMax", XmlConvert.ToString(dropBytesRateMax));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateMin", XmlConvert.ToString(dropBytesRateMin));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateSpct", XmlConvert.ToString(dropBytesRateSpct));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateThr", dropBytesRateThr);
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateTr", XmlConvert.ToString(dropBytesRateTr));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateTrBase", XmlConvert.ToString(dropBytesRateTrBase));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesRateTtl", XmlConvert.ToString(dropBytesRateTtl));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesSpct", XmlConvert.ToString(dropBytesSpct));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesThr", dropBytesThr);
          }
          if (WriteXmlOption.All == option) {
              // dropBytesTr is written as a signed integer, so a negative value keeps its minus
              // sign.
              w.WriteAttributeString("dropBytesTr", XmlConvert.ToString(dropBytesTr));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("dropBytesTrBase", XmlConvert.ToString(dropBytesTrBase));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("modTs", modTs);
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("repIntvEnd", repIntvEnd);
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("repIntvStart", repIntvStart);
          }
          if (WriteXmlOption.All == option) {
              // When rn is empty and dn is set, the regex deletes everything up to and including
              // the last slash that lies outside square brackets. The balancing group d counts the
              // open brackets, and (?(d)(?!)) rejects any slash seen while a bracket is open. For
              // dn "a/b-[c/d]/e", the match ends at the slash after "]", giving "e". A dn with no
              // such slash is written whole, and the rn field itself is not changed.
              w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
          }
          if (WriteXmlOption.All == option) {
              w.WriteAttributeString("status", status);
          }
            // Children get the same option, so in Dirty mode each child decides for itself whether
            // to appear, even under a parent that writes no attributes.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. It fills fields from the attributes
        /// and then loads nested elements as children until it meets this element's end tag, where
        /// it leaves the reader.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement has to be captured now, while the reader is still on the element
            // node; after MoveToNextAttribute it refers to an attribute and would report false.
            bool empty = r.IsEmptyElement;
            // The handle is stored even when it is null, and the same value is passed down to
            // every child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // others. A value XmlConvert rejects, such as cnt="70000" overflowing ushort,
                // leaves the field at its previous value, and the catch keeps the raw text in
                // xtraProperty under a key built by Utils.FirstCharUpper from the attribute name.
                try {
                    switch (r.Name) {
                      case "childAction":
                        childAction = r.Value;
                        break;
                      case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                      case "dn":
                        dn = r.Value;
                        break;
                      case "dropBytesAvg":
                        dropBytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                      case "dropBytesBase":
                        dropBytesBase = XmlConvert.ToUInt64(r.Value);
                        break;
                      case "dropBytesCum":
                        dropBytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                      case "dropBytesLast":
                        dropBytesLast = XmlConvert.ToUInt64(r.Value);
                        break;
                      case "dropBytesMax":
                        dropBytesMax = XmlConvert.ToUInt64(r.Value);
                        break;
                      case "dropBytesMin":
                        dropBytesMin = XmlConvert.ToUInt64(r.Value);
                        break;
                      case "dropBytesPer":
                        dropBytesPer = XmlConvert.ToUInt64(r.Value);
                        break;
                      case "dropBytesRate":
                        dropBytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                      case "dropBytesRateAvg":
                        dropBytesRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                      case "dropBytesRateLast":
                        dropBytesRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                      case "dropBytesRateMax":
                        dropBytesRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                      case "dropBytesRateMin":
                        dropBytesRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                      case "dropBytesRateSpct":
                        dropBytesRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                      case "dropBytesRateThr":
                        dropBytesRateThr = r.Value;
                        break;
                      case "dropBytesRateTr":
                        dropBytesRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                      case "dropBytesRateTrBase":
                        dropBytesRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                      case "dropBytesRateTtl":
                        dropBytesRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                      case "dropBytesSpct":
                        dropBytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                      case "dropBytesThr":
                        dropBytesThr = r.Value;
                        break;
                      case "dropBytesTr":
                        dropBytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                      case "dropBytesTrBase":
                        dropBytesTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                      case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                      case "modTs":
                        modTs = r.Value;
                        break;
                      case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                      case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                      case "rn":
                        // rn is derived from dn only when the rn attribute is empty and dn is
                        // already set, either from an earlier attribute in this element or from
                        // before the call. If rn comes before dn in the input, the older dn value,
                        // possibly null, decides the result.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                      case "status":
                        status = r.Value;
                        break;
                      default:
                        // Attributes with no matching case are kept as text, keyed by
                        // Utils.FirstCharUpper of their name. If Add throws, the catch below
                        // stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes as if they were children.
            if (empty) return;
            // Each child's LoadFromXml is expected to stop on its own end tag, as this one does.
            // Under that condition, the first EndElement met at this level is this element's own
            // end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone selects the class to instantiate through
                // ClassFactory.CreateObject.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so a child whose LoadFromXml throws stays in
                // child, partly filled, while the exception propagates to the caller.
                child.Add(ch);
                ch.LoadFromXml(r,Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text "None"; no field of this object contributes to the result.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Holds the same single privilege "admin" that Meta is built with. The field is public
        /// static and not readonly, so it can be reassigned or edited at run time.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each property meta pairs a property name with the attribute name used in WriteXml and
        /// LoadFromXml, the field's CLR type, a version constant, an access type, two optional
        /// values, an optional pattern, a list of extra strings and the range string
        /// "0-4294967295", which every meta here repeats.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that fill the two optional slots, with 0x0u and 256u; every
        /// other meta leaves them null. Neither has a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesBaseMeta = new AciPropertyMeta("DropBytesBase", "dropBytesBase", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesLastMeta = new AciPropertyMeta("DropBytesLast", "dropBytesLast", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateLastMeta = new AciPropertyMeta("DropBytesRateLast", "dropBytesRateLast", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then at most one more, for a maximum of 58 names. For example,
        /// "maxCrit,avgWarn" matches. Both parts may occur zero times, so the empty string matches
        /// too, and the pattern carries no ^ or $ of its own.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateTrBaseMeta = new AciPropertyMeta("DropBytesRateTrBase", "dropBytesRateTrBase", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateTtlMeta = new AciPropertyMeta("DropBytesRateTtl", "dropBytesRateTtl", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same threshold-name list pattern as DropBytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesTrBaseMeta = new AciPropertyMeta("DropBytesTrBase", "dropBytesTrBase", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction, and an optional offset written
        /// only with "+". ModTs is the only meta that passes extra strings, "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {@"defaultValue",@"never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,  new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; every other meta is ReadOnly. Its pattern allows
        /// up to three of created, modified and deleted separated by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta references the property metas declared above, and C# runs static field initializers
        /// in textual order, so this field must stay after them or its array would hold nulls. The
        /// array has 29 entries, covering every attribute WriteXml writes except childAction, and
        /// the class itself is marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStorm1h", "eqptIngrStorm1h", "CDeqptIngrStorm1h", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, DropBytesAvgMeta, DropBytesBaseMeta, DropBytesCumMeta, DropBytesLastMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateLastMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesRateTrBaseMeta, DropBytesRateTtlMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, DropBytesTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
