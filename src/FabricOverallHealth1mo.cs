/*
 * Holds the one-month, fabric-wide health figures as a read-only record that is filled from XML
 * and written back to XML. LoadFromXml walks the element's attributes into private fields,
 * converting numeric ones with XmlConvert. Attributes it does not recognise, or cannot convert, go
 * into the inherited xtraProperty store. Nested elements become child objects through
 * ClassFactory, and WriteXml later emits them through childWriteXml. The dn, rn, status, child and
 * dirty-mask state all live in ManagedObject, so dn must be loaded before rn can be derived from
 * it. The static metadata at the end describes each exposed property for code that reads it
 * generically.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci
{
	/// <summary>
	///	A class that represents the overall health statistics of the complete fabric for a one-month interval in a MO (Managed Object).
	/// </summary>
	public class FabricOverallHealth1mo : ManagedObject
	{
		private string childAction;
		private ushort cnt;
		private byte healthAvg;
		private byte healthLast;
		private byte healthMax;
		private byte healthMin;
		private ushort healthSpct;
		private string healthThr;
		/// <summary>
		/// Signed, unlike the other byte-sized health fields, so XmlConvert.ToSByte accepts
		/// negative values such as "-3" but throws on anything outside -128 to 127.
		/// </summary>
		private sbyte healthTr;
		private byte healthTrBase;
		/// <summary>
		/// The only 64-bit numeric field; it is parsed with ToInt64 and written back with the long
		/// overload.
		/// </summary>
		private long healthTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

		/// <summary>
		/// Four low bits set (binary 1111), the same value MarkDirty writes into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint) 15;

		private static Dictionary<string, int> propertyIndex;


			/// <summary>
			/// Leaves every field at its default: zero for the numbers and null for the strings
			/// until LoadFromXml assigns them.
			/// </summary>
			public FabricOverallHealth1mo() : base() {
		}

			/// <summary>
			/// Links both ways: the parent is recorded on this object, then this object is
			/// registered with the parent, so pMo must not be null or the second call throws
			/// NullReferenceException.
			/// </summary>
			public FabricOverallHealth1mo(ManagedObject pMo) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

			public override void MarkDirty() {
			// Overwrites the whole mask rather than OR-ing bits in, so any earlier mask state is
			// replaced with the four low bits set.
			dirtyMask0 = (uint) 15;
		}

#region "Properties"

		///<summary> A state property </summary>
		protected internal string ChildAction { 
			// Unlike the other getters this one is protected internal, and no metadata entry below
			// describes it, though both WriteXml and LoadFromXml handle the attribute.
			get { return this.childAction; }
		}

		///<summary> A state property </summary>
		public ushort Cnt { 
			get { return this.cnt; }
		}

		///<summary> A state property </summary>
		public byte HealthAvg { 
			get { return this.healthAvg; }
		}

		///<summary> A state property </summary>
		public byte HealthLast { 
			get { return this.healthLast; }
		}

		///<summary> A state property </summary>
		public byte HealthMax { 
			get { return this.healthMax; }
		}

		///<summary> A state property </summary>
		public byte HealthMin { 
			get { return this.healthMin; }
		}

		///<summary> A state property </summary>
		public ushort HealthSpct { 
			get { return this.healthSpct; }
		}

		///<summary> A state property </summary>
		public string HealthThr { 
			get { return this.healthThr; }
		}

		///<summary> A state property </summary>
		public sbyte HealthTr { 
			get { return this.healthTr; }
		}

		///<summary> A state property </summary>
		public byte HealthTrBase { 
			get { return this.healthTrBase; }
		}

		///<summary> A state property </summary>
		public long HealthTtl { 
			get { return this.healthTtl; }
		}

		///<summary> A state property </summary>
		public uint LastCollOffset { 
			get { return this.lastCollOffset; }
		}

		///<summary> A state property </summary>
		public string ModTs { 
			get { return this.modTs; }
		}

		///<summary> A state property </summary>
		public string RepIntvEnd { 
			get { return this.repIntvEnd; }
		}

		///<summary> A state property </summary>
		public string RepIntvStart { 
			get { return this.repIntvStart; }
		}
#endregion

		public void AddChild(ManagedObject mo) {
            // The explicit cast means a ManagedObject that is not an AciBase fails here with
            // InvalidCastException before anything is added.
            child.Add((AciBase) mo);
        }

#region "Read XML"
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Fixes the element name, so callers that need a different tag use the overload taking
			// localName.
			WriteXml(w, "fabricOverallHealth1mo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all, not even an empty element, and
			// its children are not visited either.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so in Dirty mode (or any other option)
			// the element is written bare, with only what childWriteXml adds inside it.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats numbers culture-independently, so 1234 is always written as
				// "1234", with no group separators.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort) this.cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString((byte) this.healthAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString((byte) this.healthLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString((byte) this.healthMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString((byte) this.healthMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString((ushort) this.healthSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthThr", this.healthThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString((sbyte) this.healthTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString((byte) this.healthTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString((long) this.healthTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint) this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty, it is rebuilt as the last dn segment. The pattern consumes
				// characters while tracking bracket depth in the balancing group d, and may only
				// stop at a slash where depth is zero. For example, "topology/a-[x/y]" becomes
				// "a-[x/y]", because the slash inside the brackets sits at depth one.
				string localRn = String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn;
				w.WriteAttributeString("rn", localRn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Runs after all attributes, because XmlWriter forbids attributes once child content
			// has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving onto the attributes, because once the reader sits on an
			// attribute node IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			// Stored before any parsing so the handle is set even if nothing else loads.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// A value outside 0 to 65535, such as "70000", throws
							// OverflowException, which sends the raw string to xtraProperty and
							// leaves cnt at its previous value.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "healthAvg":
							// ToByte accepts only 0 to 255; "300" or "abc" falls into the catch
							// below instead of truncating.
							this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthLast":
							this.healthLast = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthMax":
							this.healthMax = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthMin":
							this.healthMin = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthSpct":
							this.healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "healthThr":
							this.healthThr = r.Value;
							break;
						case "healthTr":
							this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
							break;
						case "healthTrBase":
							this.healthTrBase = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthTtl":
							this.healthTtl = System.Xml.XmlConvert.ToInt64(r.Value);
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
							// Depends on attribute order: if rn arrives empty before dn has been
							// read, dn is still empty, so rn stays empty rather than being
							// derived.
							this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Here that would be outside the try, so it is not caught.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					// This runs when the field conversion failed.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if (isEmpty) {
				return;
			}
			// Starts from the last attribute; Read moves past it into content. Only element and
			// end-element nodes matter, so text, comments and whitespace are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType == XmlNodeType.Element) {
					// The factory picks the concrete type from the element name. The child is
					// added before it loads, so it is in the list even if its own loading throws.
					AciBase cMo = ClassFactory.CreateObject(r.Name);
					this.child.Add(cMo);
					// The child reads its own subtree through its closing tag, so the next node
					// this loop sees belongs to this element again.
					cMo.LoadFromXml(r, Acihandle);
				}
			}
		}
#endregion

		public string MakePDn()
		{
			// With no format arguments string.Format returns the format text unchanged, so the
			// parent DN is the fixed string "topology".
			return string.Format("topology");
		}
		static public string[] AccessPrivilege = new string[] {"admin"};
		/// <summary>
		/// Each entry pairs the public property name with its XML attribute name, CLR type and
		/// access mode; the range string is the same for every property regardless of its type.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 in place of the two nulls the others
		/// use.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Allows a comma-separated list of up to 58 tokens from the given set: up to 57 "token,"
		/// repeats followed by an optional final token, so an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Describes a timestamp such as 2000-01-31T23:59:59.000+05:30, with optional milliseconds
		/// and offset; this entry alone also lists two extra string values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only read-write entry; its pattern allows up to three of created, modified
		/// and deleted, comma-separated.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Gathers the 17 property descriptions above, which cover dn, rn and status but not
		/// childAction, and marks the class itself as output-only.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealth1mo", "fabricOverallHealth1mo", "CDfabricOverallHealth1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",}, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}) ;
	}
}
