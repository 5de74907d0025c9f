/*
 * Holds one read-only snapshot of drop and error statistics, split into matching drop* and error*
 * groups (average, base, cumulative, last, max, min, periodic, rate, spct, threshold, trend). It
 * moves that snapshot between XML and the object tree. LoadFromXml fills the private fields from
 * one element's attributes, sends unknown or unparsable attributes to xtraProperty, and loads
 * child elements through ClassFactory. WriteXml emits the same attribute names back out, followed
 * by the children. The static AciPropertyMeta fields and Meta describe each attribute's name,
 * type, access and value pattern, and MakeRn returns the fixed relative name that Meta also
 * records.
 */
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;

    /// <summary>
    /// A mo class that provide access to Computer Component received packet and error data collected over 15 minutes.
    /// </summary>

    public class CompRcvdErrPkts15min : ManagedObject
    {
        /// <summary>
        /// Leaves every field at zero or null and attaches to no parent; values arrive only through
        /// LoadFromXml.
        /// </summary>
        public CompRcvdErrPkts15min()
        {

        }
        /// <summary>
        /// Links both ways: records pMo as the parent, then registers this object with pMo. pMo
        /// must be non-null, because pMo.AddManagedObject is called on it directly and would throw
        /// NullReferenceException.
        /// </summary>
        public CompRcvdErrPkts15min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same single privilege that is passed to Meta below; keep both in step when editing.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Assigns FLD_MASK0 (0xf) to dirtyMask0 outright rather than OR-ing it in, so the low four
        /// bits end up set and any higher bits are cleared. WriteXml with the Dirty option skips
        /// this object unless IsDirty() reports true.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

      #region Properties    

        /// <summary>
        /// Getter-only, like every property in this region: no setter exists, so these values
        /// change only when LoadFromXml assigns the backing fields. ChildAction alone is protected
        /// internal, and it has no entry in Meta.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535, such as 70000, fails to
        /// parse. Its text then lands in xtraProperty and this keeps its previous value.
        /// </summary>
        public UInt16 Cnt
        {
            get
            {
                return cnt;
            }
            }
        /// <summary>
        /// The drop* properties from here to DropTrBase mirror the error* properties one for one,
        /// with the same types: UInt64 counters, a Double rate, a UInt16 spct, a string threshold
        /// list and a signed Int64 trend.
        /// </summary>
        public UInt64 DropAvg
        {
            get
            {
                return dropAvg;
            }
            }
        public UInt64 DropBase
        {
            get
            {
                return dropBase;
            }
            }
        public UInt64 DropCum
        {
            get
            {
                return dropCum;
            }
            }
        public UInt64 DropLast
        {
            get
            {
                return dropLast;
            }
            }
        public UInt64 DropMax
        {
            get
            {
                return dropMax;
            }
            }
        public UInt64 DropMin
        {
            get
            {
                return dropMin;
            }
            }
        public UInt64 DropPer
        {
            get
            {
                return dropPer;
            }
            }
        /// <summary>
        /// Read and written through XmlConvert, so the text uses the invariant form (for example
        /// 1.5, INF or NaN) whatever the current culture is.
        /// </summary>
        public Double DropRate
        {
            get
            {
                return dropRate;
            }
            }
        public UInt16 DropSpct
        {
            get
            {
                return dropSpct;
            }
            }
        /// <summary>
        /// Raw comma-separated text, kept as received; the pattern in DropThrMeta is not applied
        /// anywhere in this class.
        /// </summary>
        public string DropThr
        {
            get
            {
                return dropThr;
            }
            }
        /// <summary>
        /// The only signed drop value. ToInt64 accepts text such as -3, which the UInt64 siblings
        /// reject with an overflow that routes it to xtraProperty.
        /// </summary>
        public Int64 DropTr
        {
            get
            {
                return dropTr;
            }
            }
        public UInt64 DropTrBase
        {
            get
            {
                return dropTrBase;
            }
            }
        /// <summary>
        /// Start of the error* group; each member is parsed and written exactly like the matching
        /// drop* member.
        /// </summary>
        public UInt64 ErrorAvg
        {
            get
            {
                return errorAvg;
            }
            }
        public UInt64 ErrorBase
        {
            get
            {
                return errorBase;
            }
            }
        public UInt64 ErrorCum
        {
            get
            {
                return errorCum;
            }
            }
        public UInt64 ErrorLast
        {
            get
            {
                return errorLast;
            }
            }
        public UInt64 ErrorMax
        {
            get
            {
                return errorMax;
            }
            }
        public UInt64 ErrorMin
        {
            get
            {
                return errorMin;
            }
            }
        public UInt64 ErrorPer
        {
            get
            {
                return errorPer;
            }
            }
        public Double ErrorRate
        {
            get
            {
                return errorRate;
            }
            }
        public UInt16 ErrorSpct
        {
            get
            {
                return errorSpct;
            }
            }
        public string ErrorThr
        {
            get
            {
                return errorThr;
            }
            }
        public Int64 ErrorTr
        {
            get
            {
                return errorTr;
            }
            }
        public UInt64 ErrorTrBase
        {
            get
            {
                return errorTrBase;
            }
            }
        /// <summary>
        /// UInt32, so XML text from 0 to 4294967295 parses; anything larger or negative goes to
        /// xtraProperty instead.
        /// </summary>
        public UInt32 LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
            }
        /// <summary>
        /// Kept as the raw attribute string, not a DateTime. ModTsMeta lists defaultValue and never
        /// next to its timestamp pattern, so code that compares times must allow for those words.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
            }
        /// <summary>
        /// Interval start and end are plain strings; this class neither parses them nor checks that
        /// end follows start.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
            }
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
            }
       #endregion  

      #region Add Child Func
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. It does not check for duplicates
        /// or null, and unlike the pMo constructor it does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
      #endregion
      #region Data Members
        /// <summary>
        /// Backing fields stay at zero or null until LoadFromXml assigns them; dn, rn and status
        /// are inherited rather than declared here.
        /// </summary>
        string childAction;
        UInt16 cnt;
        UInt64 dropAvg;
        UInt64 dropBase;
        UInt64 dropCum;
        UInt64 dropLast;
        UInt64 dropMax;
        UInt64 dropMin;
        UInt64 dropPer;
        Double dropRate;
        UInt16 dropSpct;
        string dropThr;
        Int64 dropTr;
        UInt64 dropTrBase;
        UInt64 errorAvg;
        UInt64 errorBase;
        UInt64 errorCum;
        UInt64 errorLast;
        UInt64 errorMax;
        UInt64 errorMin;
        UInt64 errorPer;
        Double errorRate;
        UInt16 errorSpct;
        string errorThr;
        Int64 errorTr;
        UInt64 errorTrBase;
        UInt32 lastCollOffset;
        string modTs;
        string repIntvEnd;
        string repIntvStart;
        /// <summary>
        /// Four low bits (binary 1111) that MarkDirty copies into dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = (uint)0xf;
      #endregion

        /// <summary>
        /// Uses compRcvdErrPkts15min as the element name, the same XML name Meta records for this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compRcvdErrPkts15min", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing at all, not even an empty element. Every
        /// attribute below is guarded by option == All. A dirty object written with Dirty, or with
        /// any other option value, therefore produces a bare element that holds only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
          if (option == WriteXmlOption.Dirty && !IsDirty())
          {
            return;
          }
          w.WriteStartElement(localName);
        // Attributes are written in alphabetical order of name, with dn, rn and status taken from
        // inherited members. Numbers pass through XmlConvert so that they round-trip through the
        // XmlConvert parsers in LoadFromXml.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if (option == WriteXmlOption.All)
        {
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
            w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropThr", this.dropThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorBase", XmlConvert.ToString(this.errorBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorLast", XmlConvert.ToString(this.errorLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorThr", this.errorThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorTrBase", XmlConvert.ToString(this.errorTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is not, rn is derived from dn. The pattern tracks bracket
            // depth with a balancing group, accepts a slash only at depth zero, and runs greedily
            // to the last such slash; Replace then removes that slash and everything before it.
            // For a/b/[x/y]/leaf the result is leaf, for a/[x/y] it is [x/y], and a dn with no
            // top-level slash is written whole. The value is only written; this.rn is left
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }

            // Children are written inside this element after all attributes, and WriteEndElement
            // closes it. Both steps also run under Dirty, where no attributes are written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this class's element. Reads all attributes into fields,
        /// then, unless the element is empty, loads each child element as a new object until it
        /// reaches this element's end tag. Fields whose attribute is absent keep their previous
        /// values, so loading twice merges the results rather than resetting them.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false. A later check would treat an empty element
            // with attributes as having content and read past its end.
            var result = r.IsEmptyElement;
            // Passes the handle, null by default, to SetHandle before anything else; the same
            // handle is handed to every child.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from the switch sends the raw text to xtraProperty under the
                // capitalized name, and the typed field keeps its previous value. Parse failures
                // are one example, such as cnt="70000" overflowing UInt16.
                try
                {
                    // Matching is ordinal and case-sensitive, so an attribute spelled Cnt with a
                    // capital letter falls through to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            
                            childAction = r.Value;
                            break;
                        case "cnt":
                            
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            
                            dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            
                            dropLast = XmlConvert.ToUInt64(r.Value);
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
                            
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            
                            dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorAvg":
                            
                            errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            
                            errorBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            
                            errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            
                            errorLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            
                            errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            
                            errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            
                            errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            
                            errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            
                            errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            
                            errorThr = r.Value;
                            break;
                        case "errorTr":
                            
                            errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorTrBase":
                            
                            errorTrBase = XmlConvert.ToUInt64(r.Value);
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
                            
                            // This reads this.dn, so the derivation sees the dn attribute only if
                            // it appeared earlier in the same element; otherwise it uses whatever
                            // dn held before the call. Unlike WriteXml, this stores the derived
                            // result in rn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept rather than dropped, keyed by
                            // Utils.FirstCharUpper of the name. WriteXml in this class does not
                            // write xtraProperty back out.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The same dictionary key can be reached from both the default case and this
                    // catch.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag. Returning here leaves the reader on
            // the last attribute; reading further would consume the parent's following nodes.
            if (result) return;
            // Each child's LoadFromXml consumes its own subtree up to its end tag, so the first
            // EndElement seen at this level is this element's own.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue; 
                // ClassFactory picks the type from the element name. The child is added to the
                // list before it loads, so it stays in child even if its loading throws partway
                // through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the fixed relative name CDcompRcvdErrPkts15min, the same prefix Meta
        /// records. string.Format with no arguments and no braces returns the pattern unchanged, so
        /// no per-instance value is inserted.
        /// </summary>
        public override string MakeRn()
        {
            var rnPattern = @"CDcompRcvdErrPkts15min";
            var dnFormat = string.Format(rnPattern);
            return dnFormat;
        }

        /// <summary>
        /// Returns the literal text None, not a null reference, through the same argument-free
        /// string.Format.
        /// </summary>
        public string MakePDn()
        {
            var dnFormat = string.Format(
                "None");
            return dnFormat;
        }

           /// <summary>
           /// Each property meta gives the PascalCase property name, the XML attribute name used by
           /// WriteXml and LoadFromXml, and the CLR type. Keep those three in step with the
           /// property, the switch case and the field when editing. Every meta here is ReadOnly
           /// except StatusMeta.
           /// </summary>
           public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           /// <summary>
           /// Dn and Rn are the only metas here that carry 0 and 256 in the two slots the others
           /// leave null.
           /// </summary>
           public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    
           public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           /// <summary>
           /// The pattern accepts up to 57 threshold names, each followed by a comma, then at most
           /// one more without a comma, e.g. maxCrit,avgWarn. An empty string also fits, since
           /// every part is optional.
           /// </summary>
           public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    
           public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    
           public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           /// <summary>
           /// Same threshold-list pattern as DropThrMeta.
           /// </summary>
           public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    
           public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    
           public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

           /// <summary>
           /// The timestamp pattern takes a four-digit year, month 01-12, hour 00-23, minutes and
           /// seconds 00-59, an optional three-digit fraction and an optional offset written as
           /// +hh:mm. The offset part matches only a leading plus sign. Among the metas here, only
           /// ModTs lists the words defaultValue and never.
           /// </summary>
           public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

           /// <summary>
           /// Same timestamp pattern as ModTs, but with no extra words listed.
           /// </summary>
           public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

           public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

           /// <summary>
           /// The only ReadWrite property meta. Its pattern allows up to two of created, modified
           /// and deleted, each with a trailing comma, plus one more, e.g. created,modified.
           /// </summary>
           public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class together: type name, the XML element name used by WriteXml, the rn prefix
        /// returned by MakeRn, OutputOnly access, the admin privilege and the property metas.
        /// ChildAction is not among those metas. Static initializers run in textual order, so Meta
        /// must stay below the property metas; moved above them, its array would hold nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPkts15min", "compRcvdErrPkts15min", "CDcompRcvdErrPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
