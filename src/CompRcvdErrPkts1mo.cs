/*
 * Holds one read-only snapshot of drop and error packet statistics as a managed object that can be
 * read from and written to XML. LoadFromXml fills the private fields from the element's
 * attributes, keeps any unknown or unparsable attribute as raw text in xtraProperty, and then
 * builds child objects through ClassFactory from nested elements, loading each one recursively.
 * WriteXml writes the same fields back as attributes only in the All mode, then hands nested
 * content to childWriteXml. The static meta fields record each property's type, access and value
 * pattern. The getters have no setters, so in the code shown the fields change only through
 * LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	public class CompRcvdErrPkts1mo : ManagedObject
	{
		
        /// <summary>
        /// Creates an object with no parent; nothing here links it into a tree.
        /// </summary>
        public CompRcvdErrPkts1mo() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// receives a child whose parent is already set. A null pMo fails at the AddManagedObject
        /// call at the latest.
        /// </summary>
        public CompRcvdErrPkts1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Assigns FLD_MASK0 (0xf, the four low bits) to the whole mask instead of OR-ing bits in,
		/// so it replaces any earlier value and clears any bits above the low four.
		/// </summary>
		public override void MarkDirty() {
				dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Visible only inside the assembly and to subclasses. It is loaded and written like the
		/// other attributes but has no entry in Meta's property list.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}

		/// <summary>
		/// Each getter returns the value last parsed by LoadFromXml. If that attribute was never
		/// parsed successfully, it returns the type default: 0, 0.0 or null.
		/// </summary>
		public ushort Cnt {
			get { return cnt; }
		}

		public ulong DropAvg {
			get { return dropAvg; }
		}

		public ulong DropBase {
			get { return dropBase; }
		}

		public ulong DropCum {
			get { return dropCum; }
		}

		public ulong DropLast {
			get { return dropLast; }
		}

		public ulong DropMax {
			get { return dropMax; }
		}

		public ulong DropMin {
			get { return dropMin; }
		}

		public ulong DropPer {
			get { return dropPer; }
		}

		public double DropRate {
			get { return dropRate; }
		}

		public ushort DropSpct {
			get { return dropSpct; }
		}

		/// <summary>
		/// Raw comma-separated text as received; nothing here checks it against DropThrMeta's
		/// pattern.
		/// </summary>
		public string DropThr {
			get { return dropThr; }
		}

		/// <summary>
		/// Signed, unlike the other drop counters, because LoadFromXml parses it with ToInt64, so
		/// it can hold negative values.
		/// </summary>
		public long DropTr {
			get { return dropTr; }
		}

		public ulong DropTrBase {
			get { return dropTrBase; }
		}

		public ulong ErrorAvg {
			get { return errorAvg; }
		}

		public ulong ErrorBase {
			get { return errorBase; }
		}

		public ulong ErrorCum {
			get { return errorCum; }
		}

		public ulong ErrorLast {
			get { return errorLast; }
		}

		public ulong ErrorMax {
			get { return errorMax; }
		}

		public ulong ErrorMin {
			get { return errorMin; }
		}

		public ulong ErrorPer {
			get { return errorPer; }
		}

		public double ErrorRate {
			get { return errorRate; }
		}

		public ushort ErrorSpct {
			get { return errorSpct; }
		}

		public string ErrorThr {
			get { return errorThr; }
		}

		/// <summary>
		/// Signed like DropTr and parsed with ToInt64.
		/// </summary>
		public long ErrorTr {
			get { return errorTr; }
		}

		public ulong ErrorTrBase {
			get { return errorTrBase; }
		}

		public uint LastCollOffset {
			get { return lastCollOffset; }
		}

		/// <summary>
		/// Kept as the raw attribute text; neither LoadFromXml nor WriteXml parses it as a date.
		/// </summary>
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
		/// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException
		/// and nothing is added.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Uses the fixed element name compRcvdErrPkts1mo, the same XML name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "compRcvdErrPkts1mo", option);	
		}

		/// <summary>
		/// Has three outcomes. Dirty on a clean object writes nothing at all. All writes every
		/// attribute and then the children. Any other option, including Dirty on a dirty object,
		/// writes the element with no attributes, only the child content from childWriteXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			
			w.WriteStartElement(localName);
			
			// Every attribute below has the same All guard, so output attribute order follows this
			// sequence exactly.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			
			if (option == WriteXmlOption.All) {
				// Written as stored, unlike rn below, which can be derived from it.
				w.WriteAttributeString("dn", dn);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropThr", dropThr);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorThr", errorThr);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
			
			// When rn is null or empty but dn is set, rn is derived from dn. The anchored pattern
			// removes the longest prefix that ends in a '/' outside square brackets; the balancing
			// group d counts open brackets, and the conditional rejects a slash while any is still
			// open. For example, dn "a/b[x/y]/c" yields rn "c", because the slash inside [x/y]
			// cannot end the prefix. A dn with no such slash is left whole.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? 
                                      Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			
			// Children come after all attributes, since attributes must be written before any
			// nested content of the open element.
			childWriteXml(w, option);
			
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this object's start element. It reads the attributes first, then,
		/// unless the element is empty, reads the nested elements up to this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop, because MoveToNextAttribute moves the reader
			// onto attribute nodes, where IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;

			// The handle is set before any field or child loads, and the same handle is passed
			// down to every child.
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				// Failures are caught per attribute, so one bad value does not stop the remaining
				// attributes from loading.
				try {

					switch (r.Name) {
							
						case "childAction":
							childAction = r.Value;
							break;
							
						case "cnt":
							// A value outside ushort fails here. For example, "70000" is above
							// 65535, so ToUInt16 throws, cnt keeps its previous value, and the
							// catch stores "70000" in xtraProperty under the key from
							// Utils.FirstCharUpper("cnt").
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
							// ToInt64 accepts a leading minus sign, which the ulong fields reject
							// through the catch.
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
							// The dn fallback sees only a dn already read. If the rn attribute
							// comes before dn in the element, dn is still empty at this point and
							// an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? 
					             Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
							
						case "status":
							status = r.Value;
							break;
							

						default:
							// Dictionary.Add throws on a repeated key, and the catch below then
							// overwrites the entry, so for a repeated unknown attribute the last
							// value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Uses the indexer, which adds or replaces and does not throw on an existing
					// key. The raw text of a failed known attribute ends up here too.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no end tag, so reading on would consume the parent's
			// following content.
			if (empty) {
				return;
			}


			// Loads the nested elements that follow the attributes.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					// Relies on each child's LoadFromXml stopping at its own end tag, as this
					// method does, so the first end tag seen here belongs to this element.
					return;
				}

				// Skips text, whitespace, comments and other non-element nodes between children.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				
					// The child type is chosen from the element name. The child is added to the
					// list before its own content loads.
					AciBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns a constant with no naming property in it, so every instance gets the same rn.
		/// </summary>
		public override string MakeRn() {
			return "CDcompRcvdErrPkts1mo";
		}
		
		/// <summary>
		/// string.Format with no placeholders just returns the literal "None".
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		
		/// <summary>
		/// Lists the same single privilege that is passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		
		/// <summary>
		/// Each property meta gives the C# name, the XML attribute name, the CLR type, the version
		/// constant and the access type. All are ReadOnly except StatusMeta.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Dn and Rn are the only metas with the numeric pair 0 and 256 where the others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a comma-separated list of the listed names: up to 57 items each
		/// followed by a comma, then at most one more, e.g. "maxCrit,avgWarn". As written, it also
		/// matches an empty string.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Same threshold-name pattern as DropThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern is yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an optional
		/// +hh:mm offset. This meta alone also lists the named values defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The only ReadWrite property. Its pattern allows up to three of created, modified and
		/// deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// OutputOnly class meta. Its third argument matches the constant from MakeRn, and its
		/// property list covers every serialized attribute except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPkts1mo", "compRcvdErrPkts1mo", "CDcompRcvdErrPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new  string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}) ;

		/// <summary>
		/// Backing fields start at type defaults until LoadFromXml assigns them.
		/// </summary>
		private ushort cnt;
		private string childAction;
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
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The four low bits that MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0= 0xfu;
		private static Dictionary<string, int> propertyIndex = null;
	}
}
