/*
 * Holds one record of execution, invocation and usage statistics, each with avg, max, min, spct,
 * thr and tr values, plus three timestamp strings, and converts it to and from an XML element.
 * LoadFromXml is the only code here that assigns the statistic fields. It maps each known
 * attribute to its typed field and puts unknown or unparsable attributes into xtraProperty. It
 * then builds a child object through ClassFactory for each nested element. WriteXml writes every
 * attribute back only under WriteXmlOption.All, then writes the children, and uses the same
 * bracket-aware regex as the loader to derive rn from dn when rn is empty. The static
 * AciPropertyMeta entries and Meta give each attribute's XML name, CLR type and access kind, and
 * mark index as the naming property that MakeRn formats into the relative name.
 */
using System;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    #region ProcProcCPUHist1mo
	/// <summary>
	/// Output-only object: nothing outside LoadFromXml assigns its statistic fields, so an instance
	/// built with either constructor holds zeros and nulls until it is loaded from XML.
	/// </summary>
	public class ProcProcCPUHist1mo : ManagedObject
    {

        /// <summary>
        /// Each field here is assigned only in LoadFromXml, read back through the matching getter
        /// and written by WriteXml under the attribute of the same name. A field whose attribute is
        /// absent keeps its previous value, because loading never resets it.
        /// </summary>
        private double avgExecAvg;
        private double avgExecMax;
        private double avgExecMin;
        private ushort avgExecSpct;
        private string avgExecThr;
        private double avgExecTr;
        private string childAction;
        private ushort cnt;
		private ushort index;
        private ulong invokedAvg;
        private ulong invokedMax;
        private ulong invokedMin;
        private ushort invokedSpct;
        private string invokedThr;
        /// <summary>
        /// This is the only statistic parsed as a signed value (long via ToInt64), so a negative
        /// invokedTr loads. The same text in invokedAvg, invokedMax or invokedMin is rejected by
        /// ToUInt64 and lands in xtraProperty instead.
        /// </summary>
        private long invokedTr;
        private uint lastCollOffset;
        private double maxExecAvg;
        private double maxExecMax;
        private double maxExecMin;
        private ushort maxExecSpct;
        private string maxExecThr;
        private double maxExecTr;
        /// <summary>
        /// The three timestamps are kept as the raw attribute text and are never parsed. A value
        /// that does not fit the date pattern in the matching meta entry still loads unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double totalExecAvg;
        private double totalExecMax;
        private double totalExecMin;
        private ushort totalExecSpct;
        private string totalExecThr;
        private double totalExecTr;
        private double usageAvg;
        private double usageMax;
        private double usageMin;
        private ushort usageSpct;
        private string usageThr;
        private double usageTr;

        /// <summary>
        /// MarkDirty copies this constant into the inherited dirtyMask0. It is the only place in
        /// this class that uses it.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

		/// <summary>
		/// Parameterless form that leaves the parent unset. It is used when the object is created
		/// without a parent.
		/// </summary>
		public ProcProcCPUHist1mo()
        {

		}

		/// <summary>
		/// Sets the parent link first and then registers this object in the parent's collection, so
		/// the parent and the child refer to each other. pMo must not be null, because
		/// AddManagedObject is called on it directly.
		/// </summary>
		public ProcProcCPUHist1mo (ManagedObject pMo) 
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing it in, so any other bits set
        /// earlier are replaced. IsDirty, which WriteXml checks under WriteXmlOption.Dirty, reads
        /// this inherited state.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The getters below only return the fields and have no setters. Callers can change these
        /// values only by loading XML again.
        /// </summary>
        public double AvgExecAvg { get { return avgExecAvg; } }

        public double AvgExecMax { get { return avgExecMax; } }

        public double AvgExecMin { get { return avgExecMin; } }

        public ushort AvgExecSpct { get { return avgExecSpct; } }

        public string AvgExecThr { get { return avgExecThr; } }

        public double AvgExecTr { get { return avgExecTr; } }

        /// <summary>
        /// Unlike the statistics, this getter is protected internal. WriteXml and LoadFromXml still
        /// carry the childAction attribute in both directions.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt { get { return cnt; } }

        /// <summary>
        /// Index is the value that MakeRn formats into the relative name. The meta entry for it is
        /// the only one marked AccessType.Naming.
        /// </summary>
        public ushort Index { get { return index; } }

        public ulong InvokedAvg { get { return invokedAvg; } }

        public ulong InvokedMax { get { return invokedMax; } }

        public ulong InvokedMin { get { return invokedMin; } }

        public ushort InvokedSpct { get { return invokedSpct; } }

        public string InvokedThr { get { return invokedThr; } }

        public long InvokedTr { get { return invokedTr; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public double MaxExecAvg { get { return maxExecAvg; } }

        public double MaxExecMax { get { return maxExecMax; } }

        public double MaxExecMin { get { return maxExecMin; } }

        public ushort MaxExecSpct { get { return maxExecSpct; } }

        public string MaxExecThr { get { return maxExecThr; } }

        public double MaxExecTr { get { return maxExecTr; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        public double TotalExecAvg { get { return totalExecAvg; } }

        public double TotalExecMax { get { return totalExecMax; } }

        public double TotalExecMin { get { return totalExecMin; } }

        public ushort TotalExecSpct { get { return totalExecSpct; } }

        public string TotalExecThr { get { return totalExecThr; } }

        public double TotalExecTr { get { return totalExecTr; } }

        public double UsageAvg { get { return usageAvg; } }

        public double UsageMax { get { return usageMax; } }

        public double UsageMin { get { return usageMin; } }

        public ushort UsageSpct { get { return usageSpct; } }

        public string UsageThr { get { return usageThr; } }

        public double UsageTr { get { return usageTr; } }
		
		/// <summary>
		/// Appends to the inherited child list without setting the child's parent, unlike the
		/// one-argument constructor. The explicit cast throws InvalidCastException if mo is not an
		/// AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

        /// <summary>
        /// Writes the element under the fixed name procProcCPUHist1mo, the same XML name given to
        /// Meta, by delegating to the overload that takes the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procProcCPUHist1mo", option);
        }

        /// <summary>
        /// Writes the start tag and then the attributes in alphabetical order, including the
        /// inherited dn, rn and status. It then writes the children and closes the element, so
        /// every child element nests inside this one.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
            // element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Once past the early return the element is always started. With any option other than
            // All, such as Dirty on a dirty object, it ends up with no attributes and holds only
            // what childWriteXml writes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(avgExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecMax", XmlConvert.ToString(avgExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecMin", XmlConvert.ToString(avgExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(avgExecSpct));
            // String fields such as the thr values and the timestamps are written as stored, with
            // no check against the patterns in the meta entries.
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecThr", avgExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecTr", XmlConvert.ToString(avgExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn is an inherited field. It is written before rn because the rn attribute below may
            // be derived from it.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedAvg", XmlConvert.ToString(invokedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedMax", XmlConvert.ToString(invokedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedMin", XmlConvert.ToString(invokedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedSpct", XmlConvert.ToString(invokedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedThr", invokedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedTr", XmlConvert.ToString(invokedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(maxExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecMax", XmlConvert.ToString(maxExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecMin", XmlConvert.ToString(maxExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(maxExecSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecThr", maxExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecTr", XmlConvert.ToString(maxExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, rn is taken from dn by removing everything up to the
            // last slash that sits outside square brackets. The balancing group counts bracket
            // depth, and the conditional fails the match while the depth is above zero. For
            // example, "a/b[x/y]/HDprocProcCPU1mo-3" gives "HDprocProcCPU1mo-3", and "a/[x/y]"
            // gives "[x/y]". If dn has no top-level slash the pattern does not match and the whole
            // of dn is written. The stored rn field itself is left unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(totalExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecMax", XmlConvert.ToString(totalExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecMin", XmlConvert.ToString(totalExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(totalExecSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecThr", totalExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecTr", XmlConvert.ToString(totalExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageThr", usageThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr));
            // Children are written after all the attributes, because an XmlWriter cannot add
            // attributes once element content has started. The same option is passed on, so Dirty
            // filtering also applies to each child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element into the fields, then reads the nested
        /// elements as children until this element's end tag. The reader must be positioned on the
        /// element's start tag when this is called. Children are appended to the existing child
        /// list, so loading the same instance twice keeps the earlier children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element. A self-closing tag must not enter
            // the child loop below.
            bool inEmpty = r.IsEmptyElement;

            // The handle is stored before any parsing and the same handle is passed to every
            // child, so the whole loaded subtree shares it.
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try block. A bad value only affects that
            // one attribute, and the loop goes on with the rest.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and are case-sensitive. "AvgExecAvg"
                    // with a capital letter falls through to the default case rather than setting
                    // avgExecAvg.
                    switch (r.Name)
                    {
                        case "avgExecAvg":
                            avgExecAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "avgExecMax":
                            avgExecMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "avgExecMin":
                            avgExecMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "avgExecSpct":
                            // ushort fields take 0 to 65535. For example, avgExecSpct="70000"
                            // throws OverflowException, the catch stores "70000" in xtraProperty,
                            // and avgExecSpct keeps its earlier value. A negative value fails the
                            // same way.
                            avgExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "avgExecThr":
                            avgExecThr = r.Value;
                            break;

                        case "avgExecTr":
                            avgExecTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // rn can be derived from dn only if the dn attribute comes earlier in
                            // the same element than an empty rn. Otherwise dn is still unset when
                            // the rn case runs.
                            dn = r.Value;
                            break;

                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "invokedAvg":
                            // The three invoked counters are unsigned 64-bit, so any leading minus
                            // sign makes the parse fail and the value goes to xtraProperty.
                            invokedAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "invokedMax":
                            invokedMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "invokedMin":
                            invokedMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "invokedSpct":
                            invokedSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "invokedThr":
                            invokedThr = r.Value;
                            break;

                        case "invokedTr":
                            // Parsed as signed, matching the long field and the typeof(long) in
                            // its meta entry.
                            invokedTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "maxExecAvg":
                            maxExecAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "maxExecMax":
                            maxExecMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "maxExecMin":
                            maxExecMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "maxExecSpct":
                            maxExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "maxExecThr":
                            maxExecThr = r.Value;
                            break;

                        case "maxExecTr":
                            maxExecTr = XmlConvert.ToDouble(r.Value);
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
                            // An empty rn attribute is replaced by the dn-derived name through the
                            // same regex WriteXml uses. A non-empty rn is stored as given, even if
                            // it disagrees with dn or with MakeRn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "totalExecAvg":
                            totalExecAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "totalExecMax":
                            totalExecMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "totalExecMin":
                            totalExecMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "totalExecSpct":
                            totalExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "totalExecThr":
                            totalExecThr = r.Value;
                            break;

                        case "totalExecTr":
                            totalExecTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "usageAvg":
                            usageAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "usageMax":
                            usageMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "usageMin":
                            usageMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "usageSpct":
                            usageSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "usageThr":
                            usageThr = r.Value;
                            break;

                        case "usageTr":
                            usageTr = XmlConvert.ToDouble(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first
                            // character raised by Utils.FirstCharUpper. This lets extra attributes
                            // survive a load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Runs for a failed parse and for a failing Add in the default case. Writing
                    // through the indexer stores the raw text under the same raised name, and a
                    // later duplicate name overwrites the earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no separate end tag, so the method
            // returns with the reader still on the element.
            if (inEmpty) return;
            // Walks the content nodes that follow the attributes. If the input ends before an end
            // tag, Read returns false and the loop simply finishes.
            while (r.Read())
            {

                // Returns at the first end tag this loop sees. For that to be this element's own
                // end tag, each child's LoadFromXml must consume through its own end tag, as this
                // method does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's class is chosen from the element name alone, so nested elements of
                // any known type are accepted here.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded. If its load throws, a partly
                // filled child stays in the list.
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);

            }
        }

		/// <summary>
		/// Builds the relative name from the index alone. For example, index 3 gives
		/// "HDprocProcCPU1mo-3", which is the same form as the "{index}" pattern given to Meta. Two
		/// records with the same index get the same name.
		/// </summary>
		public override string MakeRn()
		{
			return String.Format("HDprocProcCPU1mo-{0}", index.ToString()); 
		}

		/// <summary>
		/// Always returns the literal text "None". The format string has no placeholders, so
		/// String.Format returns it unchanged and no parent name is computed here.
		/// </summary>
		public string MakePDn() {
			return String.Format("None"); 
		}
		// Property Access Privilege
		public static string[] AccessPrivilege = {"admin","ops"};
		
		#region Property meta
				public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern allows a comma-separated list of threshold tokens: up to 57 tokens each
		/// followed by a comma, then one optional final token, so at most 58 tokens. Both parts may
		/// be absent, so an empty string also fits.
		/// </summary>
		public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 in the two positions every other
		/// entry leaves null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The only entry marked AccessType.Naming, which matches the index being the one value
		/// MakeRn uses to build the name.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern takes a date and time of the form yyyy-MM-ddTHH:mm:ss, with optional
		/// three-digit fractional seconds and an optional +hh:mm offset. Only ModTs also lists the
		/// strings "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Same date pattern as ModTs, but with an empty string list. LoadFromXml stores the text
		/// without applying this pattern.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Rn is marked ReadOnly like the statistics, although both LoadFromXml and WriteXml can
		/// derive its value from dn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Status is the only entry marked ReadWrite. Its pattern allows up to three
		/// comma-separated words drawn from created, modified and deleted, or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Last of the statistic entries. Meta below lists these entries in the same alphabetical
		/// order that WriteXml writes the attributes in.
		/// </summary>
		public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		//META: meta class
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPUHist1mo", "procProcCPUHist1mo", "HDprocProcCPU1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","ops"}, new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, CntMeta, DnMeta, IndexMeta, InvokedAvgMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta});

	}
    #endregion


}
