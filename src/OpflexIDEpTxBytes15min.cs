/*
 * Holds one read-only record of unsigned counters, a rate, a percentage, a threshold list and
 * three timestamp strings, filled from the attributes of one XML element and written back out in
 * the same attribute form. LoadFromXml walks the element's attributes, parses each into its field,
 * and puts anything it cannot place into xtraProperty; it then builds nested child objects through
 * ClassFactory until it reaches the element's end tag. WriteXml reverses this and recurses into
 * the children through childWriteXml. The static meta objects describe each attribute's name,
 * type, access and allowed text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci
{
	using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// Apart from status, every property is declared ReadOnly in its meta, and the public getters
	/// expose the fields without setters, so LoadFromXml is the only code here that changes the
	/// values.
	/// </summary>
	public class OpflexIDEpTxBytes15min : ManagedObject
	{
		/// <summary>
		/// Each field matches one XML attribute of the same name and keeps its default (zero or
		/// null) until LoadFromXml finds that attribute.
		/// </summary>
		private ulong bytesAvg;
		private ulong bytesBase;
		private ulong bytesCum;
		private ulong bytesLast;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		private double bytesRate;
		private ushort bytesSpct;
		private string bytesThr;
		private long bytesTr;
		private ulong bytesTrBase;
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// 0x0000000f sets the low four bits (binary 1111), so MarkDirty flags every bit this mask
		/// covers at once.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000f;
		private static Dictionary<string, int> propertyIndex;


		/// <summary>
		/// Leaves all fields at their defaults, so the object stays empty until LoadFromXml is
		/// called on it.
		/// </summary>
		public OpflexIDEpTxBytes15min() { }

		/// <summary>
		/// Links in both directions: first this object records pMo as its parent, then pMo adds
		/// this object to its own children, so pMo must not be null.
		/// </summary>
		public OpflexIDEpTxBytes15min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// Overwrites dirtyMask0 outright instead of OR-ing bits in, so any earlier partial mask is
		/// replaced by the full one.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}


		#region definition

		public static string[] AccessPrivilege = { "admin" };
		/// <summary>
		/// All nineteen read-only metas share one version and an unbounded range; only Dn and Rn
		/// pass the 0 and 256 pair, and only the string fields carry a pattern.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Allows up to 57 names each followed by a comma, then one optional last name, so at most
		/// 58 threshold names in one comma-separated list.
		/// </summary>
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Matches a year-month-day date, a T, then hours 00 to 23, minutes and seconds, an
		/// optional three-digit fraction and an optional +hh:mm offset; this meta also lists the
		/// words defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only ReadWrite property: up to three of created, modified or deleted, joined by
		/// commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists twenty property metas in the same order WriteXml writes them; childAction is
		/// written but has no entry here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"OpflexIDEpTxBytes15min", "opflexIDEpTxBytes15min", "CDopflexIDEpTxBytes15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] { }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
	);
		#endregion

		#region Property

		public ulong BytesAvg
		{
			get
			{
				return this.bytesAvg;
			}
		}

		public ulong BytesBase
		{
			get
			{
				return this.bytesBase;
			}
		}

		public ulong BytesCum
		{
			get
			{
				return this.bytesCum;
			}
		}

		public ulong BytesLast
		{
			get
			{
				return this.bytesLast;
			}
		}

		public ulong BytesMax
		{
			get
			{
				return this.bytesMax;
			}
		}

		public ulong BytesMin
		{
			get
			{
				return this.bytesMin;
			}
		}

		public ulong BytesPer
		{
			get
			{
				return this.bytesPer;
			}
		}

		public double BytesRate
		{
			get
			{
				return this.bytesRate;
			}
		}

		public ushort BytesSpct
		{
			get
			{
				return this.bytesSpct;
			}
		}

		public string BytesThr
		{
			get
			{
				return this.bytesThr;
			}
		}

		public long BytesTr
		{
			get
			{
				return this.bytesTr;
			}
		}

		public ulong BytesTrBase
		{
			get
			{
				return this.bytesTrBase;
			}
		}

		/// <summary>
		/// Visible only to derived types and this assembly; its value is set only from the
		/// childAction attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}

		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}

		#endregion


		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase, and nothing stops the
		/// same object from being added twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}


		/// <summary>
		/// Uses the class's own element name; the other overload lets a caller write the same
		/// content under a different tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "opflexIDEpTxBytes15min", option);
		}


		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing at all, not even
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is written only for the All option, so any other option that gets
			// past the check above produces a bare element holding only its children. XmlConvert
			// formats numbers the same way in every culture, so LoadFromXml can read them back.
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesThr", this.bytesThr);
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
			if (WriteXmlOption.All == option) w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
			if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", this.childAction);
			if (WriteXmlOption.All == option) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			if (WriteXmlOption.All == option) w.WriteAttributeString("dn", this.dn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", this.modTs);
			if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, the regex removes everything up to the last slash
			// that is not inside square brackets: dn "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because
			// the slash inside the brackets is skipped. A dn with no such slash is left whole.
			if (WriteXmlOption.All == option) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			if (WriteXmlOption.All == option) w.WriteAttributeString("status", this.status);
			// Children are written inside this element, after all its attributes, with the same
			// option passed down.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the element the reader is positioned on, sets the handle first so it is in place
		/// before any child is built, and leaves the reader after this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order, which matters for rn (see below).
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "bytesAvg":
							// A value that is not a number, or is out of range for the field,
							// makes XmlConvert throw; for example bytesSpct="70000" overflows
							// ushort, so the field keeps its old value and the catch below stores
							// the raw text.
							this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;

						case "bytesBase":
							this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;

						case "bytesCum":
							this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;

						case "bytesLast":
							this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;

						case "bytesMax":
							this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;

						case "bytesMin":
							this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;

						case "bytesPer":
							this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;

						case "bytesRate":
							this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;

						case "bytesSpct":
							this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						case "bytesThr":
							this.bytesThr = r.Value;
							break;

						case "bytesTr":
							this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "bytesTrBase":
							this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;

						case "childAction":
							this.childAction = r.Value;
							break;

						case "cnt":
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "modTs":
							this.modTs = r.Value;
							break;

						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;

						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;

						case "rn":
							// An empty rn is rebuilt from dn with the same regex WriteXml uses,
							// but only if dn came earlier in the attribute order; if rn comes
							// first, dn is still unset and rn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							break;

						case "status":
							this.status = r.Value;
							break;

						default:
							// Unknown attributes are kept under the name with its first letter
							// upper-cased, so "fooBar" becomes "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any failure in the switch lands here, and the raw string is stored by
					// indexer, replacing an earlier value under the same key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading further would consume
			// the nodes that follow it.
			if (c) return;
			while (r.Read())
			{
				// This end tag belongs to this element, as long as each child's LoadFromXml, like
				// this one, reads up to and including its own end tag.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
					// Text, comments and whitespace were skipped above; each element name picks
					// the type to build, and the child is added before it loads and gets the same
					// handle.
					AciBase v = ClassFactory.CreateObject(r.Name);
							this.child.Add(v);
						v.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Always returns the literal text "None", whatever dn holds.
		/// </summary>
		public string MakePDn()
		{
			return string.Format(@"{0}", "None");
		}

	}
}
