/*
 * Holds one set of drop and error counter statistics as a managed object and moves it to and from
 * XML. LoadFromXml fills the private fields from the current element's attributes, then builds a
 * child object for each nested element through ClassFactory. WriteXml emits the same attributes,
 * deriving rn from dn when rn is empty, and then writes the children. The properties have no
 * setters, so within this class the values change only through LoadFromXml. The static
 * AciPropertyMeta and AciMoMeta fields record each attribute's names, type, access and value
 * pattern for code that works from metadata.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class CompTrnsmtdErrPkts1mo: ManagedObject
	{
		/// <summary>
		/// Leaves the object without a parent; all fields keep their defaults until LoadFromXml
		/// runs.
		/// </summary>
		public CompTrnsmtdErrPkts1mo(): base() { }

		/// <summary>
		/// Links the new object to pMo in both directions. pMo must not be null, because
		/// AddManagedObject is called on it.
		/// </summary>
		public CompTrnsmtdErrPkts1mo(ManagedObject pMo)
		{
			// The parent link is set before this object is registered with the parent, so the
			// parent sees a fully linked child.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets dirtyMask0 to FLD_MASK0 as a whole rather than OR-ing in bits. Any mask value that
		/// was there before is replaced.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// childAction is read from XML and written back under option All. It is not among the
		/// properties listed in Meta.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		/// <summary>
		/// All the properties below only return their backing fields. They hold whatever
		/// LoadFromXml last parsed, or the type default (0, 0.0 or null) if the attribute never
		/// arrived.
		/// </summary>
		public ushort Cnt
		{
			get { return cnt; }
		}

		public ulong DropAvg
		{
			get { return dropAvg; }
		}

		public ulong DropBase
		{
			get { return dropBase; }
		}

		public ulong DropCum
		{
			get { return dropCum; }
		}

		public ulong DropLast
		{
			get { return dropLast; }
		}

		public ulong DropMax
		{
			get { return dropMax; }
		}

		public ulong DropMin
		{
			get { return dropMin; }
		}

		public ulong DropPer
		{
			get { return dropPer; }
		}

		/// <summary>
		/// A double, parsed with XmlConvert. It therefore uses the invariant XML number format and
		/// not the current culture.
		/// </summary>
		public double DropRate
		{
			get { return dropRate; }
		}

		public ushort DropSpct
		{
			get { return dropSpct; }
		}

		/// <summary>
		/// A raw string. Its allowed form is the comma-separated name list described by
		/// DropThrMeta; LoadFromXml does not check it against that pattern.
		/// </summary>
		public string DropThr
		{
			get { return dropThr; }
		}

		/// <summary>
		/// Signed, unlike the neighbouring ulong counters. LoadFromXml parses it with ToInt64, so a
		/// leading minus sign is accepted here.
		/// </summary>
		public long DropTr
		{
			get { return dropTr; }
		}

		public ulong DropTrBase
		{
			get { return dropTrBase; }
		}

		public ulong ErrorAvg
		{
			get { return errorAvg; }
		}

		public ulong ErrorBase
		{
			get { return errorBase; }
		}

		public ulong ErrorCum
		{
			get { return errorCum; }
		}

		public ulong ErrorLast
		{
			get { return errorLast; }
		}

		public ulong ErrorMax
		{
			get { return errorMax; }
		}

		public ulong ErrorMin
		{
			get { return errorMin; }
		}

		public ulong ErrorPer
		{
			get { return errorPer; }
		}

		public double ErrorRate
		{
			get { return errorRate; }
		}

		public ushort ErrorSpct
		{
			get { return errorSpct; }
		}

		public string ErrorThr
		{
			get { return errorThr; }
		}

		/// <summary>
		/// Signed like DropTr and parsed with ToInt64.
		/// </summary>
		public long ErrorTr
		{
			get { return errorTr; }
		}

		public ulong ErrorTrBase
		{
			get { return errorTrBase; }
		}

		public uint LastCollOffset
		{
			get { return lastCollOffset; }
		}

		/// <summary>
		/// Kept as the text received, not converted to a DateTime. ModTsMeta gives its expected
		/// timestamp form.
		/// </summary>
		public string ModTs
		{
			get { return modTs; }
		}

		public string RepIntvEnd
		{
			get { return repIntvEnd; }
		}

		public string RepIntvStart
		{
			get { return repIntvStart; }
		}

		/// <summary>
		/// Appends mo to the child list only. It does not set mo's parent, unlike the constructor
		/// that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Uses the fixed element name "compTrnsmtdErrPkts1mo", which is the same name that Meta
		/// records as the XML name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "compTrnsmtdErrPkts1mo", option);
		}

		/// <summary>
		/// Writes one element named localName. Every attribute is guarded by option All, so with
		/// Dirty (when IsDirty is true) or any other option, the element carries no attributes and
		/// only the children are written inside it.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing at all, not even an empty element or its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert formats numbers in the invariant XML form, so LoadFromXml's
				// XmlConvert parsers can read the values back. A null string field such as
				// childAction goes through WriteAttributeString as it is.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(dropBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(dropLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
			}
			if (option == WriteXmlOption.All)
			{
				// For a double, XmlConvert writes special values in XML form, for example positive
				// infinity as "INF" and not as the culture's symbol.
				w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropThr", dropThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(dropTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(errorAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(errorBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(errorCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(errorLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(errorMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(errorMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(errorPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(errorRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(errorSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorThr", errorThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(errorTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(errorTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			// When rn is empty but dn is known, rn is derived from dn instead of writing an empty
			// value.
			if (option == WriteXmlOption.All)
			{
				// The pattern matches from the start over text whose square brackets balance,
				// using the d group as a depth counter, and it must end at a '/' where the depth
				// is zero. Being greedy, it takes the last such top-level '/'. Removing that match
				// leaves the final segment. For example, "uni/x/CDcompTrnsmtdErrPkts1mo" gives
				// "CDcompTrnsmtdErrPkts1mo", and "a/b-[x/y]" gives "b-[x/y]", because the slash
				// inside the brackets is skipped. A dn with no top-level '/' is returned
				// unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written after all attributes and before the end tag, with the same
			// option, so each child applies its own Dirty check.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects r to be positioned on this object's start element. It reads all attributes, then
		/// consumes nested elements up to and including this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before moving onto attributes. Once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			var isEmptyElem = r.IsEmptyElement;
			// The handle is stored on this object and also passed down to every child loaded
			// below.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					// Each recognised attribute overwrites its field. Attributes that are absent
					// leave the field at its previous value, so loading into a used object merges
					// rather than resets.
					switch(r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							// ToUInt16 throws on text that is not a number or is out of range. For
							// example, "70000" overflows and is caught below, so cnt keeps its old
							// value and the text is stored as the extra property "Cnt".
							cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "dropAvg":
							// The ulong counters reject negative text such as "-1"; that case also
							// falls to the catch.
							dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBase":
							dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropCum":
							dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropLast":
							dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropMax":
							dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropMin":
							dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPer":
							dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropRate":
							dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "dropSpct":
							dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dropThr":
							dropThr = r.Value;
							break;
						case "dropTr":
							dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "dropTrBase":
							dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorAvg":
							errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorBase":
							errorBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorCum":
							errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorLast":
							errorLast = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorMax":
							errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorMin":
							errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorPer":
							errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorRate":
							errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "errorSpct":
							errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "errorThr":
							errorThr = r.Value;
							break;
						case "errorTr":
							errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "errorTrBase":
							errorTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
							// Uses dn as it stands at this point in the loop. The derivation only
							// sees a dn attribute that came earlier on the same element; otherwise
							// the empty value is kept. The pattern is the same one used in
							// WriteXml.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes are preserved under a name with its first
							// character upper-cased, so "foo" is stored as "Foo".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Reached for any exception thrown inside the switch, including from the Add
					// in the default case. The raw text is stored by indexer under the upper-cased
					// name, replacing any earlier value with that key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag. Reading on here would consume
			// the parent's following nodes.
			if(isEmptyElem)
			{
				return;
			}
			// The loop returns at the first EndElement it meets. This relies on each child's
			// LoadFromXml consuming its own end tag, so that the end tag reached here is this
			// element's.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace, comments and other non-element nodes inside the element are
				// ignored.
				if(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element's local tag name selects the class to create. The child is added to
				// the list before it loads, so it stays in the list even if its loading throws
				// part way through.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns a fixed relative name, the same prefix value that Meta records. Any instance
		/// gives the same string, regardless of its fields.
		/// </summary>
		public override string MakeRn()
		{
			return "CDcompTrnsmtdErrPkts1mo";
		}

		/// <summary>
		/// Returns the literal text "None"; the format string has no placeholders, so there is
		/// nothing to substitute.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// A public static array that is not readonly, shared by every instance. It holds the same
		/// single entry that Meta lists as the access privilege.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		/// <summary>
		/// Each property descriptor gives the display name, the XML attribute name, the CLR type
		/// used when parsing, the version tag and the access type. The last array holds the same
		/// range string for every property in this class.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only descriptors here that pass 0 and 256 in place of the nulls the
		/// others use.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to 57 names each followed by a comma, then at most one more name,
		/// so a value lists up to 58 names from the set. An empty string also matches the pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		/// <summary>
		/// Uses the same name list and comma form as DropThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
		/// <summary>
		/// Matches timestamps such as "2020-01-31T23:59:59.123+05:30": a four-digit year, month 01
		/// to 12, day 00 to 31, a 24-hour time, optional milliseconds and an optional +hh:mm
		/// offset. "defaultValue" and "never" are listed as extra names for this property.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but list no extra names.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only descriptor here marked ReadWrite. Its pattern allows up to three of
		/// created, modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
		/// <summary>
		/// The class descriptor repeats the class name, the XML element name and the fixed relative
		/// name from MakeRn. It marks the class OutputOnly and lists 32 property descriptors, from
		/// Cnt through Status.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPkts1mo", "compTrnsmtdErrPkts1mo", "CDcompTrnsmtdErrPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
		/// <summary>
		/// childAction has no AciPropertyMeta entry but is still read and written as an attribute.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		private string dropThr;
		private long dropTr;
		private ulong dropTrBase;
		private ulong errorAvg;
		private ulong errorBase;
		private ulong errorCum;
		private ulong errorLast;
		private ulong errorMax;
		private ulong errorMin;
		private ulong errorPer;
		private double errorRate;
		private ushort errorSpct;
		private string errorThr;
		private long errorTr;
		private ulong errorTrBase;
		/// <summary>
		/// A uint, parsed with ToUInt32, while the other counters are ushort, ulong, long or
		/// double.
		/// </summary>
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// MarkDirty assigns this value to dirtyMask0 whole, replacing any bits that were set
		/// before.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;
	}
}
