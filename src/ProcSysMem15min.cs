/*
 * Holds one procSysMem15min record: a fixed set of numeric and string readings, grouped into free,
 * used and total families, that can be read but not set through properties. LoadFromXml is the
 * only place values enter. It parses each same-named attribute into its typed field, sends unknown
 * or unparsable attributes to the inherited xtraProperty store, and recursively builds child
 * objects through ClassFactory. WriteXml writes the same fields back as attributes and then writes
 * the children, or writes nothing when asked for dirty output from a clean object. Static
 * AciPropertyMeta and AciMoMeta fields describe each attribute's type, access mode and allowed
 * text pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// The fields have getters and no setters, so an instance changes only through LoadFromXml,
	/// MarkDirty and the inherited child and xtraProperty collections.
	/// </summary>
	public class ProcSysMem15min : ManagedObject
	{
		/// <summary>
		/// Read and written as the childAction attribute, but it has no AciPropertyMeta entry and
		/// does not appear in the Meta property list.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Each field below mirrors the XML attribute with the same name. It stays at its default
		/// of 0 or null until LoadFromXml sees that attribute with a value that parses.
		/// </summary>
		private ushort cnt;
		private ulong freeAvg;
		private ulong freeLast;
		private ulong freeMax;
		private ulong freeMin;
		private ushort freeSpct;
		/// <summary>
		/// The three *Thr strings are stored as raw text. The matching metas describe them as
		/// comma-separated names drawn from a fixed word list.
		/// </summary>
		private string freeThr;
		/// <summary>
		/// The *Tr and *Ttl fields are signed long, so they can hold negative values. The *TrBase
		/// fields next to them are unsigned ulong.
		/// </summary>
		private long freeTr;
		private ulong freeTrBase;
		private long freeTtl;
		private uint lastCollOffset;
		/// <summary>
		/// The three timestamp strings are kept exactly as received and are never parsed into a
		/// date type here.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong totalAvg;
		private ulong totalLast;
		private ulong totalMax;
		private ulong totalMin;
		private ushort totalSpct;
		private string totalThr;
		private long totalTr;
		private ulong totalTrBase;
		private long totalTtl;
		private ulong usedAvg;
		private ulong usedLast;
		private ulong usedMax;
		private ulong usedMin;
		private ushort usedSpct;
		private string usedThr;
		private long usedTr;
		private ulong usedTrBase;
		private long usedTtl;
		/// <summary>
		/// The whole-object mask that MarkDirty assigns to the inherited dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;

		/// <summary>
		/// Leaves every field at its default and sets no parent. The object gets its values only
		/// from a later LoadFromXml call.
		/// </summary>
		public ProcSysMem15min() {
		}

		/// <summary>
		/// Sets the parent link first and then registers this object in the parent's collection, so
		/// both directions of the relation are in place when the constructor returns.
		/// </summary>
		public ProcSysMem15min(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the mask rather than combining it, so any bits already in dirtyMask0 are
		/// replaced by FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Protected internal rather than public, unlike every other getter here, so code outside
		/// the assembly and its subclasses cannot read childAction.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}

		/// <summary>
		/// Like every getter below, this returns the field as last set by LoadFromXml, or its
		/// default before any load.
		/// </summary>
		public ushort Cnt {
			get { return cnt; }
		}

		public ulong FreeAvg {
			get { return freeAvg; }
		}

		public ulong FreeLast {
			get { return freeLast; }
		}

		public ulong FreeMax {
			get { return freeMax; }
		}

		public ulong FreeMin {
			get { return freeMin; }
		}

		public ushort FreeSpct {
			get { return freeSpct; }
		}

		public string FreeThr {
			get { return freeThr; }
		}

		/// <summary>
		/// Backed by a long, so the value may be negative. FreeTrBase, which follows, is unsigned.
		/// </summary>
		public long FreeTr {
			get { return freeTr; }
		}

		public ulong FreeTrBase {
			get { return freeTrBase; }
		}

		public long FreeTtl {
			get { return freeTtl; }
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

		public ulong TotalAvg {
			get { return totalAvg; }
		}

		public ulong TotalLast {
			get { return totalLast; }
		}

		public ulong TotalMax {
			get { return totalMax; }
		}

		public ulong TotalMin {
			get { return totalMin; }
		}

		public ushort TotalSpct {
			get { return totalSpct; }
		}

		public string TotalThr {
			get { return totalThr; }
		}

		public long TotalTr {
			get { return totalTr; }
		}

		public ulong TotalTrBase {
			get { return totalTrBase; }
		}

		public long TotalTtl {
			get { return totalTtl; }
		}

		public ulong UsedAvg {
			get { return usedAvg; }
		}

		public ulong UsedLast {
			get { return usedLast; }
		}

		public ulong UsedMax {
			get { return usedMax; }
		}

		public ulong UsedMin {
			get { return usedMin; }
		}

		public ushort UsedSpct {
			get { return usedSpct; }
		}

		public string UsedThr {
			get { return usedThr; }
		}

		public long UsedTr {
			get { return usedTr; }
		}

		public ulong UsedTrBase {
			get { return usedTrBase; }
		}

		public long UsedTtl {
			get { return usedTtl; }
		}

		/// <summary>
		/// Appends to the inherited child list only. Unlike the parent-taking constructor, it does
		/// not call SetParentManagedObject on the added object.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Uses procSysMem15min as the element name, the same name that appears as the second
		/// argument to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w,"procSysMem15min", option);
		}


		/// <summary>
		/// The option decides how much is written. Dirty output from a clean object writes no
		/// element at all. Any option other than All writes only the bare element with its
		/// children. All writes every attribute in alphabetical order and then the children.
		/// </summary>
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// This check runs before WriteStartElement, so skipping a clean object leaves the
			// writer untouched and produces no empty element.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Each attribute has its own All check, so with Dirty or any other option none of them
			// is written, even when the object is dirty.
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("childAction", childAction);
			}
			if ((option == WriteXmlOption.All)) {
				// XmlConvert renders numbers in culture-invariant form, so LoadFromXml's
				// XmlConvert parsers can read them back.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if ((option == WriteXmlOption.All)) {
				// dn, rn and status are inherited members that this class writes alongside its own
				// fields.
				w.WriteAttributeString("dn", dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeAvg", XmlConvert.ToString(freeAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeLast", XmlConvert.ToString(freeLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeMax", XmlConvert.ToString(freeMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeMin", XmlConvert.ToString(freeMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeSpct", XmlConvert.ToString(freeSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeThr", freeThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeTr", XmlConvert.ToString(freeTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeTrBase", XmlConvert.ToString(freeTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeTtl", XmlConvert.ToString(freeTtl));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("modTs", modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if ((option == WriteXmlOption.All)) {
				// When rn is null or empty but dn has text, rn is derived from dn. The pattern
				// tracks square-bracket depth with a balancing group, and its greedy loop
				// backtracks to the last slash outside brackets. Everything up to and including
				// that slash is removed. For example, a/b[c/d] becomes b[c/d]. The slash inside
				// the brackets is skipped because the conditional fails while depth d is non-zero.
				w.WriteAttributeString("rn", ((rn == null || rn.Length == 0) && dn != null && dn.Length > 0) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if ((option == WriteXmlOption.All)) {
				// status is written only as the raw inherited string. This method does not check
				// it against the StatusMeta pattern.
				w.WriteAttributeString("status", status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalLast", XmlConvert.ToString(totalLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalThr", totalThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalTrBase", XmlConvert.ToString(totalTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalTtl", XmlConvert.ToString(totalTtl));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedLast", XmlConvert.ToString(usedLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedThr", usedThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedTrBase", XmlConvert.ToString(usedTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedTtl", XmlConvert.ToString(usedTtl));
			}
			// Children are written after all attributes and before the end tag, using the same
			// option, so each child applies its own dirty check.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

	    /// <summary>
	    /// The reader must be on this object's start element. Attributes are consumed first, and
	    /// then child elements up to the matching end tag. The handle is stored before anything is
	    /// parsed and is passed on to every child load.
	    /// </summary>
	    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	    {
	        // Captured before moving to the attributes, because once the reader sits on an
	        // attribute, IsEmptyElement no longer describes the element.
	        bool empty = r.IsEmptyElement;
	        SetHandle(Acihandle);
	        // Attributes are handled in document order. That matters for rn, which can only be
	        // derived from a dn that has already been read.
	        while (r.MoveToNextAttribute())
	        {

	            // A failed parse leaves the typed field at its previous value, and the raw text
	            // goes to xtraProperty instead. For example, cnt="70000" overflows ushort in
	            // ToUInt16, so cnt is unchanged and xtraProperty["Cnt"] becomes "70000".
	            try
	            {
	                switch (r.Name)
	                {
	                    case "childAction":
	                        childAction = r.Value;
	                        break;
	                    case "cnt":
	                        // A ushort parse, so any cnt value above 65535 lands in the catch
	                        // block, even though CntMeta lists a larger range.
	                        cnt = XmlConvert.ToUInt16(r.Value);
	                        break;
	                    case "dn":
	                        dn = r.Value;
	                        break;
	                    case "freeAvg":
	                        freeAvg = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "freeLast":
	                        freeLast = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "freeMax":
	                        freeMax = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "freeMin":
	                        freeMin = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "freeSpct":
	                        freeSpct = XmlConvert.ToUInt16(r.Value);
	                        break;
	                    case "freeThr":
	                        freeThr = r.Value;
	                        break;
	                    case "freeTr":
	                        // XmlConvert.ToInt64 accepts a leading minus sign. The ToUInt64 fields
	                        // reject one and fall through to the catch block.
	                        freeTr = XmlConvert.ToInt64(r.Value);
	                        break;
	                    case "freeTrBase":
	                        freeTrBase = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "freeTtl":
	                        freeTtl = XmlConvert.ToInt64(r.Value);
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
	                        // Same derivation as in WriteXml. If the rn attribute comes before dn,
	                        // or dn is empty, the condition cannot use dn, and rn keeps the empty
	                        // or null value from the attribute.
	                        rn = ((r.Value == null || r.Value.Length == 0) && dn != null && dn.Length > 0) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                        break;
	                    case "status":
	                        status = r.Value;
	                        break;
	                    case "totalAvg":
	                        totalAvg = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "totalLast":
	                        totalLast = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "totalMax":
	                        totalMax = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "totalMin":
	                        totalMin = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "totalSpct":
	                        totalSpct = XmlConvert.ToUInt16(r.Value);
	                        break;
	                    case "totalThr":
	                        totalThr = r.Value;
	                        break;
	                    case "totalTr":
	                        totalTr = XmlConvert.ToInt64(r.Value);
	                        break;
	                    case "totalTrBase":
	                        totalTrBase = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "totalTtl":
	                        totalTtl = XmlConvert.ToInt64(r.Value);
	                        break;
	                    case "usedAvg":
	                        usedAvg = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "usedLast":
	                        usedLast = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "usedMax":
	                        usedMax = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "usedMin":
	                        usedMin = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "usedSpct":
	                        usedSpct = XmlConvert.ToUInt16(r.Value);
	                        break;
	                    case "usedThr":
	                        usedThr = r.Value;
	                        break;
	                    case "usedTr":
	                        usedTr = XmlConvert.ToInt64(r.Value);
	                        break;
	                    case "usedTrBase":
	                        usedTrBase = XmlConvert.ToUInt64(r.Value);
	                        break;
	                    case "usedTtl":
	                        usedTtl = XmlConvert.ToInt64(r.Value);
	                        break;
	                    default:
	                        // Unknown attributes are kept under the name with its first character
	                        // upper-cased, for example fooBar as FooBar. If this Add throws, the
	                        // catch block stores the value through the indexer instead.
	                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
	                        break;
	                }
	            }
	            catch
	            {
	                // The indexer overwrites any existing entry with the same key, so a repeated
	                // bad attribute keeps only the last value.
	                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	            }
	        }
	        // A self-closing element has no content or end tag, so reading on would run into the
	        // parent's nodes.
	        if (empty) return;
	        // Text, comment and whitespace nodes are skipped. The first end tag reached at this
	        // level is taken as this element's own and ends the load.
	        while (r.Read())
	        {
	            if (r.NodeType == XmlNodeType.EndElement) return;
	            if (r.NodeType != XmlNodeType.Element) continue;
	            // The element name alone picks the class to build. The local variable shadows the
	            // inherited child field, which is why the next line uses this.child.
	            AciBase child = ClassFactory.CreateObject(r.Name);
	            // The child is added to the list before it loads, so it is present even if its
	            // LoadFromXml throws partway through.
	            this.child.Add(child);
	            // The reader is handed over on the child's start element. This loop then carries
	            // on from wherever that call leaves the reader.
	            child.LoadFromXml(r, Acihandle);
	        }
	    }

	    /// <summary>
	    /// Returns the same fixed parent path for every instance. No field, dn included, is used to
	    /// build it.
	    /// </summary>
	    public string MakePDn()
		{
			// The format string has no placeholders, so the literal comes back unchanged.
			return string.Format("sys/procsys");
		}

		/// <summary>
		/// A public static array that is not readonly, holding the same two role names that are
		/// passed to Meta.
		/// </summary>
		public static String[] AccessPrivilege = new String[] {"admin", "ops"};

		/// <summary>
		/// Each property meta records the C# name, the XML attribute name, the CLR type, an access
		/// mode, optional minimum and maximum lengths, an optional text pattern, a list of named
		/// values and a range list.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// dn and rn are the only metas given explicit length bounds of 0 and 256.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeLastMeta = new AciPropertyMeta("FreeLast", "freeLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to 57 comma-terminated names followed by at most one more name, so
		/// a list of up to 58 entries, or an empty string, fits.
		/// </summary>
		public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeTrBaseMeta = new AciPropertyMeta("FreeTrBase", "freeTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeTtlMeta = new AciPropertyMeta("FreeTtl", "freeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// The pattern expects four-digit year, month, day, a T, then hours, minutes and seconds.
		/// It accepts optional three-digit fractions and an optional offset written only with a
		/// plus sign. defaultValue and never are listed as named values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// The only property meta with ReadWrite access. Its pattern admits up to three
		/// comma-separated words chosen from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalTtlMeta = new AciPropertyMeta("TotalTtl", "totalTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// Ties the class name, XML element name and the CDprocSysMem15min string to OutputOnly
		/// access and the two roles. The property list gives every meta above except the
		/// childAction field, in alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMem15min", "procSysMem15min", "CDprocSysMem15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {}, new String[] {"admin", "ops"}, new AciPropertyMeta[] {
			CntMeta, DnMeta, FreeAvgMeta, FreeLastMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, FreeTrBaseMeta, FreeTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta, TotalTtlMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta
		});
	}
}
