/*
 * Holds one read-only statistics record that is filled from an XML element and can be written back
 * to XML. LoadFromXml copies each known attribute into a typed field and keeps any unknown or
 * unparsable attribute as raw text in xtraProperty. It then builds nested child objects through
 * ClassFactory, each loading its own subtree from the same reader. WriteXml writes the element
 * with all its attributes and then its children. MakeRn and the static Meta tables describe how
 * the record is named and what type, access and text pattern each property has.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptPsPowerHist15min : ManagedObject
    {
		/// <summary>
		/// These fields have no setters and are assigned only in LoadFromXml, so a new instance
		/// keeps the type defaults (null, 0) until it is loaded.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private double drawnAvg;
		private double drawnMax;
		private double drawnMin;
		private ushort drawnSpct;
		private string drawnThr;
		private double drawnTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private double suppliedAvg;
		private double suppliedMax;
		private double suppliedMin;
		private ushort suppliedSpct;
		private string suppliedThr;
		private double suppliedTr;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, setting its low four bits; `new` hides the
        /// base class constant of the same name.
        /// </summary>
        new const uint FLD_MASK0 = 0xfu;
		/// <summary>
		/// Lists the same three roles that Meta is given further down; `new` hides the base class
		/// field of the same name.
		/// </summary>
		new public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment"  };

		private static Dictionary<String, int> propertyIndex;
        public EqptPsPowerHist15min()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// never holds a child whose parent is unset.
        /// </summary>
        public EqptPsPowerHist15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		/// <summary>
		/// Unlike the other properties, this one is visible only within the assembly and to
		/// subclasses, and it has no entry in the Meta property list.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}

		public ushort Cnt {
			get { return cnt; }
		}

		public double DrawnAvg {
			get { return drawnAvg; }
		}

		public double DrawnMax {
			get { return drawnMax; }
		}

		public double DrawnMin {
			get { return drawnMin; }
		}

		public ushort DrawnSpct {
			get { return drawnSpct; }
		}

		public string DrawnThr {
			get { return drawnThr; }
		}

		public double DrawnTr {
			get { return drawnTr; }
		}

		public ushort Index {
			get { return index; }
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

		public double SuppliedAvg {
			get { return suppliedAvg; }
		}

		public double SuppliedMax {
			get { return suppliedMax; }
		}

		public double SuppliedMin {
			get { return suppliedMin; }
		}

		public ushort SuppliedSpct {
			get { return suppliedSpct; }
		}

		public string SuppliedThr {
			get { return suppliedThr; }
		}

		public double SuppliedTr {
			get { return suppliedTr; }
		}

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
        /// nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptPsPowerHist15min", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing at all. A dirty object, or any option other
        /// than All, writes only the element tag and its children, because every attribute below is
        /// guarded by option == All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty) if (!IsDirty()) return;
            w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// XmlConvert formats numbers independently of the current culture, so LoadFromXml can
			// parse the same text back on any machine.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("drawnThr", drawnThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is unset but dn is known, rn is derived from dn. The pattern uses a
			// balancing group d to count open square brackets and matches the longest prefix that
			// ends with a '/' at bracket depth zero, which is then removed. For dn "a/b-[x/y]/c",
			// the slash inside the brackets is skipped and rn becomes "c".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("suppliedThr", suppliedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr));
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports the element's own state.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try {
				// A value that fails to parse throws, for example "abc" or 70000 for the ushort
				// cnt. The field then keeps its earlier value, and the catch stores the raw text
				// instead.
				switch(r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "drawnAvg":
						drawnAvg = XmlConvert.ToDouble(r.Value);
						break;
					case "drawnMax":
						drawnMax = XmlConvert.ToDouble(r.Value);
						break;
					case "drawnMin":
						drawnMin = XmlConvert.ToDouble(r.Value);
						break;
					case "drawnSpct":
						drawnSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "drawnThr":
						drawnThr = r.Value;
						break;
					case "drawnTr":
						drawnTr = XmlConvert.ToDouble(r.Value);
						break;
					case "index":
						index = XmlConvert.ToUInt16(r.Value);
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
						// Deriving rn from dn works only if the dn attribute came earlier on the
						// element; otherwise dn is still unset here, and the empty value is kept
						// as it is.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "suppliedAvg":
						suppliedAvg = XmlConvert.ToDouble(r.Value);
						break;
					case "suppliedMax":
						suppliedMax = XmlConvert.ToDouble(r.Value);
						break;
					case "suppliedMin":
						suppliedMin = XmlConvert.ToDouble(r.Value);
						break;
					case "suppliedSpct":
						suppliedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "suppliedThr":
						suppliedThr = r.Value;
						break;
					case "suppliedTr":
						suppliedTr = XmlConvert.ToDouble(r.Value);
						break;
                        default:
                        // Unknown attributes are stored under their name with the first character
                        // upper-cased. Add throws if the key already exists, and the catch below
                        // then overwrites the entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                        }
                }
            catch
            {
                // The indexer adds or replaces without throwing. This covers both a failed numeric
                // parse and a duplicate key from the default case, and keeps the loop going over
                // the remaining attributes.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // A self-closing element has no content, so reading further would consume the parent's
            // following nodes.
            if (empty) return;
            while (r.Read())
            {
                // The first end tag reached here belongs to this element, because each child's
                // LoadFromXml reads through its own end tag before control returns.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name selects the concrete class. The child is added to the
                // collection before it loads, so it is kept even if its loading later throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Mirrors the "{index}" naming template in Meta, so index 3 gives
            // "HDeqptPsPower15min-3".
            return string.Format(@"HDeqptPsPower15min-{0}", index.ToString());
        }

        public string MakePDn()
        {
            return string.Format(@"None");
        }
		static public readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 threshold names: at most 57 names
		/// each followed by a comma, then an optional last name. Because both parts are optional
		/// and the pattern is unanchored, it also matches an empty string.
		/// </summary>
		static public readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		/// <summary>
		/// Index is the only property marked Naming, matching its use in MakeRn and the Meta
		/// template; every other property here is ReadOnly except Status.
		/// </summary>
		static public readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		/// <summary>
		/// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day, 'T', an
		/// hour from 00 to 23, minutes and seconds. These may be followed by an optional
		/// three-digit fraction and an optional offset written only with '+'. The extra list gives
		/// "defaultValue" and "never" for this property alone.
		/// </summary>
		static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
);
		/// <summary>
		/// Status is the only ReadWrite property and accepts up to three of created, modified or
		/// deleted, separated by commas.
		/// </summary>
		static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
);
		static public readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
);
        /// <summary>
        /// Ties the element name "eqptPsPowerHist15min" used by WriteXml to the naming template
        /// used by MakeRn. It marks the class OutputOnly and repeats the roles in AccessPrivilege.
        /// It lists all 21 property metas, which cover every attribute LoadFromXml reads except
        /// childAction.
        /// </summary>
        static public readonly AciMoMeta Meta = new AciMoMeta("EqptPsPowerHist15min", "eqptPsPowerHist15min", "HDeqptPsPower15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta,DnMeta,DrawnAvgMeta,DrawnMaxMeta,DrawnMinMeta,DrawnSpctMeta,DrawnThrMeta,DrawnTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,SuppliedAvgMeta,SuppliedMaxMeta,SuppliedMinMeta,SuppliedSpctMeta,SuppliedThrMeta,SuppliedTrMeta});
    }
}
