/*
 * Holds a fixed set of read-only statistic values (count, average, last, maximum, minimum,
 * thresholds, trend, total, collection offset and interval timestamps) that are filled from XML
 * and written back to XML. LoadFromXml copies each attribute of the current element into its
 * private field, keeps attributes it cannot match or parse in xtraProperty, and then builds nested
 * elements as child objects through ClassFactory. WriteXml emits the same fields as attributes
 * only when asked for everything, and then writes the children. The static metadata describes each
 * property's names, type, access and allowed pattern, and Meta bundles them for the whole object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

#pragma warning disable 108

namespace Calranex.Aci {
    public class ProcMem1mo : ManagedObject {
        public ProcMem1mo() {}

        /// <summary>
        /// Sets the parent before registering with it, so the parent's AddManagedObject already
        /// sees this object's parent link.
        /// </summary>
        public ProcMem1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
		/// <summary>
		/// Assigns rather than ORs, so any earlier mask is replaced by FLD_MASK0 (all four low bits
		/// set).
		/// </summary>
		public override void MarkDirty() {
		    dirtyMask0 = FLD_MASK0;
		}

        #region Access Control MetaData
        /// <summary>
        /// Holds the single privilege "admin", which is the same value Meta is built with.
        /// </summary>
        public static string[]
            AccessPrivilege = new string[] {
                "admin"
            };
        #endregion
        #region Property MetaData
        /// <summary>
        /// Arguments in order: property name, XML attribute name, field type, version, read-only
        /// access, three unset values, no special values, and the range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Assigned only by LoadFromXml; the class has no setter.
        /// </summary>
        private ushort cnt;
        public ushort Cnt {
            get{ return cnt; }
        }

        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private ulong currentAvg;
        public ulong CurrentAvg {
            get{ return currentAvg; }
        }

        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(ulong),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private ulong currentLast;
        public ulong CurrentLast {
            get{ return currentLast; }
        }

        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private ulong currentMax;
        public ulong CurrentMax {
            get{ return currentMax; }
        }

        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private ulong currentMin;
        public ulong CurrentMin {
            get{ return currentMin; }
        }

        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private ushort currentSpct;
        public ushort CurrentSpct {
            get{ return currentSpct; }
        }

        /// <summary>
        /// The pattern is a comma-separated list of up to 58 threshold tokens: up to 57 tokens each
        /// followed by a comma, then one optional last token. For example "minWarn,maxCrit" matches
        /// as "minWarn," plus "maxCrit".
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );

        private string currentThr;
        public string CurrentThr {
            get{ return currentThr; }
        }

        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(long),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private long currentTr;
        public long CurrentTr {
            get{ return currentTr; }
        }

        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(ulong),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private ulong currentTrBase;
        public ulong CurrentTrBase {
            get{ return currentTrBase; }
        }

        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private long currentTtl;
        public long CurrentTtl {
            get{ return currentTtl; }
        }

        /// <summary>
        /// Unlike the other properties, this one passes 0 and 256 in the two slots the others leave
        /// null. The dn value itself is not declared in this class, so WriteXml and LoadFromXml use
        /// the inherited member.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        private uint lastCollOffset;
        public uint LastCollOffset {
            get{ return lastCollOffset; }
        }

        /// <summary>
        /// The pattern is a timestamp of four-digit year, month 01-12, day 00-31, 'T', hour 00-23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset. The
        /// special values "defaultValue" and "never" are listed besides it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
        );

        private string modTs;
        public string ModTs {
            get{ return modTs; }
        }

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no special values listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
        );

        private string repIntvEnd;
        public string RepIntvEnd {
            get{ return repIntvEnd; }
        }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
        );

        private string repIntvStart;
        public string RepIntvStart {
            get{ return repIntvStart; }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The only ReadWrite property here. Its pattern allows up to three of created, modified
        /// and deleted, comma separated, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );
#endregion
        #region Managed Object Meta Data
        /// <summary>
        /// Lists all 17 property descriptors, and OutputOnly applies to the whole object. The XML
        /// name "procMem1mo" is the same element name that the short WriteXml overload writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcMem1mo", "procMem1mo", "CDprocMem1mo",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
            new AciPropertyMeta[] {
                CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
            }
        );
        #endregion

        #region dirty handling
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets four flag bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        #endregion

        #region KnownUnknownChildren
        private static Dictionary<string, int> propertyIndex;
		#endregion
		
		/// <summary>
		/// Filled from the "childAction" attribute in LoadFromXml and written back as the first
		/// attribute in WriteXml. It has no property metadata entry.
		/// </summary>
		private string childAction;
		
		protected internal string ChildAction {
		    get{
		        return childAction;
		    }
		}

        //
        // Only child managed objects should invoke this method to add themselves
        //
        public void AddChild(ManagedObject mo) {
            // Appends without checking for null or duplicates, so adding the same object twice
            // leaves two entries in child.
            child.Add(mo);
        }

        /// <summary>
        /// Delegates with the fixed element name "procMem1mo" so callers need not supply it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
          WriteXml(w, "procMem1mo", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
          // With the Dirty option, a clean object produces no output at all, not even an empty
          // element, and its children are skipped too.
          if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
          }

          // Every attribute below is guarded by the All option. With Dirty on a dirty object, or
          // with any other option, the element is written with no attributes and only its children
          // inside.
          w.WriteStartElement(localName);

          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
          }
          if (option == WriteXmlOption.All) {
            // XmlConvert gives culture-independent decimal text, for example 1500 becomes "1500"
            // whatever the thread culture is.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
          }
          if (option == WriteXmlOption.All) {
            // currentAvg is already ulong, so the cast does not change the value written.
            w.WriteAttributeString("currentAvg", XmlConvert.ToString(((ulong)(currentAvg))));
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("currentLast", XmlConvert.ToString(((ulong)(currentLast))));
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("currentMax", XmlConvert.ToString(((ulong)(currentMax))));
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("currentMin", XmlConvert.ToString(((ulong)(currentMin))));
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
          }
          if (option == WriteXmlOption.All) {
            // Written as the raw stored string. It is not checked against the CurrentThrMeta
            // pattern here.
            w.WriteAttributeString("currentThr", currentThr);
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("currentTrBase", XmlConvert.ToString(((ulong)(currentTrBase))));
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(((uint)(lastCollOffset))));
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
            // When rn is empty but dn is set, rn is derived from dn. The regex removes the longest
            // prefix that ends in a '/' lying outside square brackets. It counts '[' and ']' with
            // a balancing group and only accepts the '/' when the count is back to zero. For
            // example "a/b/c[x/y]" gives "c[x/y]". If dn has no such '/', Replace returns dn
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
          }
          if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
          }
            // Children come after all attributes and before the end tag. XmlWriter does not accept
            // attributes once child content has been written into the element.
            childWriteXml(w, option);
          w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. The same handle is given to every
        /// nested child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
          // Captured before walking the attributes, because IsEmptyElement reports on the current
          // node and the loop moves the reader off the element.
          var e = r.IsEmptyElement;
          SetHandle(Acihandle);
          while (r.MoveToNextAttribute()) {
            // A bad value, such as "cnt" of "70000" (overflows ushort) or "abc" (FormatException),
            // lands in the catch. The field keeps its old value and the raw text goes to
            // xtraProperty under "Cnt".
            try {
              switch (r.Name)
              {
              case "childAction":
                childAction = r.Value;
                break;
              case "cnt":
                cnt = XmlConvert.ToUInt16(r.Value);
                break;
              case "currentAvg":
                currentAvg = XmlConvert.ToUInt64(r.Value);
                break;
              case "currentLast":
                currentLast = XmlConvert.ToUInt64(r.Value);
                break;
              case "currentMax":
                currentMax = XmlConvert.ToUInt64(r.Value);
                break;
              case "currentMin":
                currentMin = XmlConvert.ToUInt64(r.Value);
                break;
              case "currentSpct":
                currentSpct = XmlConvert.ToUInt16(r.Value);
                break;
              case "currentThr":
                currentThr = r.Value;
                break;
              case "currentTr":
                currentTr = XmlConvert.ToInt64(r.Value);
                break;
              case "currentTrBase":
                currentTrBase = XmlConvert.ToUInt64(r.Value);
                break;
              case "currentTtl":
                currentTtl = XmlConvert.ToInt64(r.Value);
                break;
              case "dn":
                dn = r.Value;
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
                // Depends on attribute order: dn is only used if its attribute was read earlier on
                // this element. If "rn" is empty and comes before "dn", rn stays empty.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                 : r.Value;
                break;
              case "status":
                status = r.Value;
                break;
              default:
                // Unknown attributes are stored with the first letter upper-cased, e.g. "fooBar"
                // as "FooBar". If Add throws, the catch below stores the value through the indexer
                // instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
              }
            } catch (Exception) {
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }
          // An empty element has no content and no end tag, so reading further would move into the
          // following sibling nodes.
          if (e) {
            return;
          }
          // Stops at the first end tag it meets. This only works as this element's end if each
          // child's LoadFromXml reads through its own end tag.
          while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
              return;
            }

            // Text, whitespace and comments between child elements are ignored.
            if (r.NodeType != XmlNodeType.Element) {
              continue;
            }
            // The element name chooses the type to create. The child is added to the list before
            // it loads, so it is kept even if its loading throws.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
          }
        }

        /// <summary>
        /// Always returns the literal "None", whatever the object's state. The format string has no
        /// placeholders, so it comes back unchanged.
        /// </summary>
        public string MakePDn() {
          return string.Format("None");
        }
    }
}
