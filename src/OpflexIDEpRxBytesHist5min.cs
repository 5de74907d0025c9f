/*
 * Holds one read-only record of received-byte statistics for a single history interval, as a
 * managed object that moves to and from XML. LoadFromXml copies each attribute into a private
 * field, keeps unknown or unparseable attributes in xtraProperty, and then builds a child object
 * for each nested element. WriteXml writes those fields back as attributes and then writes the
 * children. MakeRn rebuilds the relative name from index. The static meta fields describe each
 * property and the class for the rest of the library.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

#pragma warning disable 1591// do not force documentation

namespace Calranex.Aci
{
	/// <summary>
	/// Public code can only read this object's values: every field is private, has a getter only,
	/// and is assigned only in LoadFromXml.
	/// </summary>
	public class OpflexIDEpRxBytesHist5min : ManagedObject
	{
		public OpflexIDEpRxBytesHist5min() { }
		/// <summary>
		/// Links the object both ways: it sets its parent and then registers itself in the parent's
		/// children, so a null pMo fails at the latest at the AddManagedObject call.
		/// </summary>
		public OpflexIDEpRxBytesHist5min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		// property declaration section
		private ulong bytesAvg;
		/// <summary>
		/// Numeric fields keep 0 and string fields keep null whenever their attribute is absent or
		/// fails to parse.
		/// </summary>
		private ulong bytesCum;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		private double bytesRate;
		private ushort bytesSpct;
		private string bytesThr;
		private long bytesTr;
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// 15 sets the low four bits of the dirty mask.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Assigns the mask rather than OR-ing it, so any other bits in dirtyMask0 are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public ulong BytesAvg { get { return bytesAvg; } }
		public ulong BytesCum { get { return bytesCum; } }
		public ulong BytesMax { get { return bytesMax; } }
		public ulong BytesMin { get { return bytesMin; } }
		public ulong BytesPer { get { return bytesPer; } }
		public double BytesRate { get { return bytesRate; } }
		public ushort BytesSpct { get { return bytesSpct; } }
		public string BytesThr { get { return bytesThr; } }
		public long BytesTr { get { return bytesTr; } }
		/// <summary>
		/// Visible only inside the assembly and to subclasses, yet WriteXml still writes it as a
		/// public attribute.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ushort Index { get { return index; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		#region BASE MANAGEDOBJECT
		/// <summary>
		/// The explicit cast throws InvalidCastException for a ManagedObject that does not derive
		/// from AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
		#endregion
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the class's own element name, the same one given to Meta.
			WriteXml(w, "opflexIDEpRxBytesHist5min", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty and a clean object nothing is written, children included. With Dirty and
			// a dirty object, every attribute below is skipped because each one checks for All, so
			// only the element and its children come out.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Attributes are written in alphabetical order of their XML names; dn, rn and status
			// come from the base fields.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesAvg",System.Xml.XmlConvert.ToString(bytesAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesCum",System.Xml.XmlConvert.ToString(bytesCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesMax",System.Xml.XmlConvert.ToString(bytesMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesMin",System.Xml.XmlConvert.ToString(bytesMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesPer",System.Xml.XmlConvert.ToString(bytesPer));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesRate",System.Xml.XmlConvert.ToString(bytesRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesSpct",System.Xml.XmlConvert.ToString(bytesSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesThr",bytesThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesTr",System.Xml.XmlConvert.ToString(bytesTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction",childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt",System.Xml.XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn",dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("index",System.Xml.XmlConvert.ToString(index));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset",System.Xml.XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs",modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd",repIntvEnd);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart",repIntvStart);
			// When rn is empty and dn is not, the regex counts bracket depth with balancing
			// groups, and the greedy match stops at the last '/' outside square brackets. That
			// text is removed, so "a/b[c/d]/e" gives "e". A dn with no slash at depth zero is left
			// whole.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status",status);
			// Children are written after the attributes and before the end tag, with the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
		{
			// Read before moving onto attributes, because on an attribute node IsEmptyElement
			// reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// The try statement is the loop body, so a failure on one attribute does not stop the
			// reading of the rest.
			while(r.MoveToNextAttribute())
				try {
					switch (r.Name)
					{
					case "bytesAvg":
							// XmlConvert throws on text that is not a number or does not fit the
							// type. The catch then keeps the raw text, so bytesSpct="70000"
							// overflows ushort and lands in xtraProperty["BytesSpct"] while the
							// field stays unchanged.
							bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
						break;
					case "bytesCum":
							bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
						break;
					case "bytesMax":
							bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
						break;
					case "bytesMin":
							bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
						break;
					case "bytesPer":
							bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
						break;
					case "bytesRate":
							bytesRate = System.Xml.XmlConvert.ToDouble(r.Value); 
						break;
					case "bytesSpct":
							bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
						break;
					case "bytesThr":
							bytesThr = r.Value; 
						break;
					case "bytesTr":
							bytesTr = System.Xml.XmlConvert.ToInt64(r.Value); 
						break;
					case "childAction":
							childAction = r.Value; 
						break;
					case "cnt":
							cnt = System.Xml.XmlConvert.ToUInt16(r.Value); 
						break;
					case "dn":
							dn = r.Value; 
						break;
					case "index":
							index = System.Xml.XmlConvert.ToUInt16(r.Value); 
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
							// An empty rn is filled from dn only if dn was read earlier. If dn
							// comes later in the element, rn stays empty here, and WriteXml still
							// falls back to dn when writing.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
						break;
					case "status":
							status = r.Value; 
						break;
					default :
						// Unknown attributes are kept under their name with the first letter
						// upper-cased. If Add throws, the catch stores the value with the indexer
						// instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
						break;
					}
				}
				catch (System.Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			// An empty element has no content or end tag, so reading on would consume the nodes
			// that follow it.
			if (isEmpty) return;
			// Text, whitespace and other non-element nodes are skipped. The first end tag reached
			// is this element's own, because each child's LoadFromXml consumes its own content and
			// end tag.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The child type comes from the element name through ClassFactory. The child is
				// added to the list before it loads, so it stays in the list even if its load
				// throws.
				child.Add(ClassFactory.CreateObject(r.Name));
				child[child.Count - 1].LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// Fills the "-{index}" slot of Meta's rn template with the decimal index, so index 3
			// gives "HDopflexIDEpRxBytes5min-3".
			return string.Format("HDopflexIDEpRxBytes5min-{0}", index.ToString());
		}
		public string MakePDn()
		{
			// Always returns the literal "None", since the format string has no placeholders.
			return string.Format("None");
		}
		// access privileges
		public static string[] AccessPrivilege = new string[] { "admin" };
		// Property information
		public static readonly global::Calranex.Aci.AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg",
				"bytesAvg",
				typeof(ulong),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum",
				"bytesCum",
				typeof(ulong),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax",
				"bytesMax",
				typeof(ulong),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin",
				"bytesMin",
				typeof(ulong),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer",
				"bytesPer",
				typeof(ulong),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate",
				"bytesRate",
				typeof(double),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct",
				"bytesSpct",
				typeof(ushort),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern allows up to 57 names from the fixed set, each followed by a comma, then at
		/// most one more name, for up to 58 in all. "maxCrit,avgWarn" matches, and so does the
		/// empty string.
		/// </summary>
		public static readonly global::Calranex.Aci.AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr",
				"bytesThr",
				typeof(string),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new String[] {  },

				new string[] {"0-4294967295"});

		/// <summary>
		/// bytesTr is the only signed byte statistic, parsed with ToInt64.
		/// </summary>
		public static readonly global::Calranex.Aci.AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr",
				"bytesTr",
				typeof(long),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
				"cnt",
				typeof(ushort),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		/// <summary>
		/// Dn and Rn pass 0 and 256 in the two slots where the other properties pass null.
		/// </summary>
		public static readonly global::Calranex.Aci.AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
				"dn",
				typeof(string),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				0,256,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		/// <summary>
		/// Index is the only property marked Naming, and it is the value that MakeRn puts into the
		/// relative name.
		/// </summary>
		public static readonly global::Calranex.Aci.AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",
				"index",
				typeof(ushort),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.Naming,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
				"lastCollOffset",
				typeof(uint),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern is a year-month-day 'T' hour:minute:second timestamp with optional
		/// three-digit milliseconds and an optional +hh:mm offset. ModTs is the only property that
		/// also lists "defaultValue" and "never" as extra names.
		/// </summary>
		public static readonly global::Calranex.Aci.AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
				"modTs",
				typeof(string),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new String[] {"defaultValue", "never", },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
				"repIntvEnd",
				typeof(string),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
				"repIntvStart",
				typeof(string),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new String[] {  },

				new string[] {"0-4294967295"});

		public static readonly global::Calranex.Aci.AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
				"rn",
				typeof(string),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
				0,256,
				null,
				new String[] {  },

				new string[] {"0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly global::Calranex.Aci.AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
				"status",
				typeof(string),
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new String[] {  },

				new string[] {"0-4294967295"});
		/// <summary>
		/// Ties the class name, XML element name, rn template, OutputOnly access, the privilege
		/// list and the property metas together. The metas are listed in the same alphabetical
		/// order that WriteXml uses, apart from childAction.
		/// </summary>
		public static readonly global::Calranex.Aci.AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytesHist5min",
				"opflexIDEpRxBytesHist5min",
				"HDopflexIDEpRxBytes5min-{index}",
				_VersionMeta.Version102j,
				global::Calranex.Aci.AciMoMeta.AccessType.OutputOnly,
				new String[] {},
				new string[] { "admin" },
				new AciPropertyMeta[] { 
						BytesAvgMeta,
						BytesCumMeta,
						BytesMaxMeta,
						BytesMinMeta,
						BytesPerMeta,
						BytesRateMeta,
						BytesSpctMeta,
						BytesThrMeta,
						BytesTrMeta,
						CntMeta,
						DnMeta,
						IndexMeta,
						LastCollOffsetMeta,
						ModTsMeta,
						RepIntvEndMeta,
						RepIntvStartMeta,
						RnMeta,
						StatusMeta,
						});
	}
}
