/*
 * Keeps one object's dropped-byte figures for a single reporting interval: counters, rates,
 * thresholds, percentages and interval timestamps. LoadFromXml fills the private fields from the
 * element's attributes. Attributes it does not know, or cannot parse, go into xtraProperty
 * instead. Nested elements become child objects built by ClassFactory. WriteXml turns the same
 * fields back into attributes and then writes the children. The static meta fields describe each
 * property's XML name, type, access and allowed pattern, and Meta gathers them for the whole
 * class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;

using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	/// <summary>
	/// Every public property has only a getter, so within this class the fields change only in
	/// LoadFromXml; a new instance holds numeric zeros and null strings until an XML element is
	/// loaded.
	/// </summary>
	public class EqptIngrStorm15min : ManagedObject
	{
		/// <summary>
		/// Read from and written to XML like the other fields, but no CntMeta-style entry exists
		/// for it, so the Meta list below does not include it.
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
		/// Signed, unlike the unsigned dropBytesTrBase beside it; LoadFromXml parses it with
		/// ToInt64, so a negative value such as "-512" loads here instead of falling into
		/// xtraProperty.
		/// </summary>
		private long dropBytesTr;
		private ulong dropBytesTrBase;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

		/// <summary>
		/// The value 0xf sets the four lowest bits; MarkDirty copies it into dirtyMask0 as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Holds the same single privilege that the Meta definition at the end of the class lists
        /// as its write access.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

		public EqptIngrStorm15min() {}

		/// <summary>
		/// The parent is stored first and the parent then registers this object, so the child is
		/// already linked upward when it enters the parent's collection; a null pMo fails on the
		/// second call.
		/// </summary>
		public EqptIngrStorm15min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        /// <summary>
        /// Overwrites the whole mask rather than OR-ing in bits, so any earlier mask value is
        /// replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Not public, unlike the other getters, so only this assembly and derived classes can read
		/// the child action.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ulong DropBytesAvg { get { return dropBytesAvg; } }
		public ulong DropBytesBase { get { return dropBytesBase; } }
		public ulong DropBytesCum { get { return dropBytesCum; } }
		public ulong DropBytesLast { get { return dropBytesLast; } }
		public ulong DropBytesMax { get { return dropBytesMax; } }
		public ulong DropBytesMin { get { return dropBytesMin; } }
		public ulong DropBytesPer { get { return dropBytesPer; } }
		public double DropBytesRate { get { return dropBytesRate; } }
		public double DropBytesRateAvg { get { return dropBytesRateAvg; } }
		public double DropBytesRateLast { get { return dropBytesRateLast; } }
		public double DropBytesRateMax { get { return dropBytesRateMax; } }
		public double DropBytesRateMin { get { return dropBytesRateMin; } }
		public ushort DropBytesRateSpct { get { return dropBytesRateSpct; } }
		public string DropBytesRateThr { get { return dropBytesRateThr; } }
		public double DropBytesRateTr { get { return dropBytesRateTr; } }
		public double DropBytesRateTrBase { get { return dropBytesRateTrBase; } }
		public double DropBytesRateTtl { get { return dropBytesRateTtl; } }
		public ushort DropBytesSpct { get { return dropBytesSpct; } }
		public string DropBytesThr { get { return dropBytesThr; } }
		public long DropBytesTr { get { return dropBytesTr; } }
		public ulong DropBytesTrBase { get { return dropBytesTrBase; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }

		/// <summary>
		/// The explicit cast throws InvalidCastException when mo is not an AciBase, and nothing is
		/// added in that case; duplicates are not checked.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase) mo);
		}

		/// <summary>
		/// Uses the fixed element name that LoadFromXml callers and ClassFactory use for this
		/// class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptIngrStorm15min", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under the Dirty option a clean object writes nothing at all, not even an empty
			// element, and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
            // Every attribute is guarded by the same All test, so any other option, including
            // Dirty on a dirty object, emits only the bare element with its children.
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("childAction", this.childAction); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dn", this.dn); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesAvg", XmlConvert.ToString(this.dropBytesAvg)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesBase", XmlConvert.ToString(this.dropBytesBase)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesCum", XmlConvert.ToString(this.dropBytesCum)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesLast", XmlConvert.ToString(this.dropBytesLast)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesMax", XmlConvert.ToString(this.dropBytesMax)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesMin", XmlConvert.ToString(this.dropBytesMin)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesPer", XmlConvert.ToString(this.dropBytesPer)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRate", XmlConvert.ToString(this.dropBytesRate)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateAvg", XmlConvert.ToString(this.dropBytesRateAvg)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateLast", XmlConvert.ToString(this.dropBytesRateLast)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateMax", XmlConvert.ToString(this.dropBytesRateMax)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateMin", XmlConvert.ToString(this.dropBytesRateMin)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateSpct", XmlConvert.ToString(this.dropBytesRateSpct)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateThr", this.dropBytesRateThr); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateTr", XmlConvert.ToString(this.dropBytesRateTr)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateTrBase", XmlConvert.ToString(this.dropBytesRateTrBase)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesRateTtl", XmlConvert.ToString(this.dropBytesRateTtl)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesSpct", XmlConvert.ToString(this.dropBytesSpct)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesThr", this.dropBytesThr); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesTr", XmlConvert.ToString(this.dropBytesTr)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("dropBytesTrBase", XmlConvert.ToString(this.dropBytesTrBase)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("modTs", this.modTs); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("repIntvEnd", this.repIntvEnd); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("repIntvStart", this.repIntvStart); 
            // When rn is empty but dn is set, the regex deletes the longest leading run that ends
            // in a slash outside square brackets, using a balancing group to count them. For dn
            // "a/b-[x/y]/c" it removes "a/b-[x/y]/" and leaves "c"; the slash inside the brackets
            // is ignored.
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            if ((WriteXmlOption.All) == option)
			w.WriteAttributeString("status", this.status); 
            // Children must come after the last attribute, because an XmlWriter cannot add
            // attributes to an element once child content has started.
            childWriteXml(w, option);

			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element, and returns with it
		/// on the matching end element, or still on the start element if that element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer reports the element's state.
			var empty = r.IsEmptyElement;

			// The same handle is passed on to every child loaded below, so the whole subtree
			// shares it.
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
                // Each attribute has its own try, so a single bad value does not stop the rest
                // from loading; a failed parse leaves the field at its earlier value.
                try
                {
				switch (r.Name)
				{

				case "childAction":
					this.childAction = r.Value;
                    break;
                case "cnt":
					// A value beyond the ushort range, for example "70000", throws
					// OverflowException, and the raw text lands in xtraProperty under the key made
					// by Utils.FirstCharUpper.
					this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
					this.dn = r.Value;
                    break;
                case "dropBytesAvg":
					this.dropBytesAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesBase":
					this.dropBytesBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesCum":
					this.dropBytesCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesLast":
					this.dropBytesLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesMax":
					this.dropBytesMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesMin":
					this.dropBytesMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesPer":
					this.dropBytesPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesRate":
					this.dropBytesRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateAvg":
					this.dropBytesRateAvg = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateLast":
					this.dropBytesRateLast = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateMax":
					this.dropBytesRateMax = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateMin":
					this.dropBytesRateMin = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateSpct":
					this.dropBytesRateSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dropBytesRateThr":
					this.dropBytesRateThr = r.Value;
                    break;
                case "dropBytesRateTr":
					this.dropBytesRateTr = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateTrBase":
					this.dropBytesRateTrBase = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateTtl":
					this.dropBytesRateTtl = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesSpct":
					this.dropBytesSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dropBytesThr":
					this.dropBytesThr = r.Value;
                    break;
                case "dropBytesTr":
					this.dropBytesTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "dropBytesTrBase":
					this.dropBytesTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lastCollOffset":
					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
					// The fallback reads this.dn, so it only works when the dn attribute came
					// earlier in the element; if rn precedes dn, an empty rn stays empty.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
					this.status = r.Value;
                    break;
                    default:
                        // If Add throws, for example on a key it already holds, the catch below
                        // stores the value through the indexer instead, so the later value wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// An empty element has no children and no separate end tag, so reading further would
			// consume the parent's next node.
			if (empty) return;
			// Each pass advances one node; text, whitespace and comments between children are
			// skipped by the element test below.
			while (r.Read())
			{
				// This end tag closes this object's element, because each child's LoadFromXml
				// consumes its own content up to its own end tag.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;

				{
					// The child object type is chosen by the element name, and the child is added
					// to the collection before it loads, so it appears there even if its load then
					// throws.
					AciBase v = ClassFactory.CreateObject(r.Name);
					child.Add(v);
					v.LoadFromXml(r, Acihandle);
				}
			}
		}
        
        /// <summary>
        /// String.Format with no arguments returns the literal unchanged, so the result is always
        /// "None" whatever the object holds.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");       
        }

		#region Check Properties section
		
		/// <summary>
		/// Each meta records the C# property name, the XML attribute name, the field type, the
		/// access mode, an optional regex pattern, a list of extra named values and a range string.
		/// The two numeric arguments (0 and 256) appear only on Dn and Rn.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesBaseMeta = new AciPropertyMeta("DropBytesBase", "dropBytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesLastMeta = new AciPropertyMeta("DropBytesLast", "dropBytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateLastMeta = new AciPropertyMeta("DropBytesRateLast", "dropBytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		/// <summary>
		/// Accepts up to 58 names from the fixed set, joined by commas, with the last name
		/// optional, so an empty string also fits. For example "maxCrit,avgWarn" matches as one
		/// repeated name with its comma followed by a final name.
		/// </summary>
		public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateTrBaseMeta = new AciPropertyMeta("DropBytesRateTrBase", "dropBytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesRateTtlMeta = new AciPropertyMeta("DropBytesRateTtl", "dropBytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta DropBytesTrBaseMeta = new AciPropertyMeta("DropBytesTrBase", "dropBytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		/// <summary>
		/// A timestamp such as 2000-01-31T23:59:59.123+05:30 fits the pattern, with optional
		/// milliseconds and offset; besides that form, this property alone also lists the named
		/// values "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		/// <summary>
		/// The only property marked ReadWrite; its pattern allows up to three of created, modified
		/// and deleted, joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"  } 
		);
		
		#endregion

		#region Meta Data section

        /// <summary>
        /// Lists the 29 property metas in attribute order, with "admin" as the only privilege, and
        /// marks the class OutputOnly, matching its getter-only properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStorm15min", "eqptIngrStorm15min", "CDeqptIngrStorm15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, DropBytesAvgMeta, DropBytesBaseMeta, DropBytesCumMeta, DropBytesLastMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateLastMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesRateTrBaseMeta, DropBytesRateTtlMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, DropBytesTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

		#endregion
	}
}
