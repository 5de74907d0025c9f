/*
 * Holds one set of read-only power statistics (drawn and supplied average, last, max, min, total
 * and related values) and moves them between XML and private fields. LoadFromXml fills the fields
 * from the attributes of one element, then builds and loads an object for each nested element.
 * WriteXml writes the same fields back as attributes, followed by the children. Attributes it does
 * not recognise, and values that fail to convert, are kept as raw strings in xtraProperty. The
 * static *Meta fields describe each attribute's name, type, access and allowed pattern, and Meta
 * gathers them for the whole type.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	/// EqptPsPower1d is a sampling result of the ps type power which is applicable for 1 day intervals
	///</summary>
	public class EqptPsPower1d : ManagedObject
	{
		/// <summary>
		/// Built once per type by the static constructor and shared by all instances; the shown
		/// code adds no entries to it.
		/// </summary>
		private static Dictionary<string, int> propertyIndex;

		static EqptPsPower1d()
		{
			propertyIndex = new Dictionary<string, int>();
		}

		public EqptPsPower1d() {}

		/// <summary>
		/// Links the object both ways: the parent reference is set first, then the object registers
		/// itself among the parent's children.
		/// </summary>
		public EqptPsPower1d(ManagedObject pMo ) {

			SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The cast means any ManagedObject that does not derive from AciBase throws
		/// InvalidCastException and is not added.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

		/// <summary>
		/// Sets every bit of FLD_MASK0 at once, so all tracked fields count as changed; nothing
		/// here clears the mask.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Only the low four bits are set, so MarkDirty can raise at most four flags in dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0F;


		private string childAction;
		private ushort cnt;
		private double drawnAvg;
		private double drawnLast;
		private double drawnMax;
		private double drawnMin;
		private ushort drawnSpct;
		private string drawnThr;
		private double drawnTr;
		private double drawnTrBase;
		private double drawnTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private double suppliedAvg;
		private double suppliedLast;
		private double suppliedMax;
		private double suppliedMin;
		private ushort suppliedSpct;
		private string suppliedThr;
		private double suppliedTr;
		private double suppliedTrBase;
		private double suppliedTtl;

		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public double DrawnAvg { get { return drawnAvg; } }
		public double DrawnLast { get { return drawnLast; } }
		public double DrawnMax { get { return drawnMax; } }
		public double DrawnMin { get { return drawnMin; } }
		public ushort DrawnSpct { get { return drawnSpct; } }
		public string DrawnThr { get { return drawnThr; } }
		public double DrawnTr { get { return drawnTr; } }
		public double DrawnTrBase { get { return drawnTrBase; } }
		public double DrawnTtl { get { return drawnTtl; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		public double SuppliedAvg { get { return suppliedAvg; } }
		public double SuppliedLast { get { return suppliedLast; } }
		public double SuppliedMax { get { return suppliedMax; } }
		public double SuppliedMin { get { return suppliedMin; } }
		public ushort SuppliedSpct { get { return suppliedSpct; } }
		public string SuppliedThr { get { return suppliedThr; } }
		public double SuppliedTr { get { return suppliedTr; } }
		public double SuppliedTrBase { get { return suppliedTrBase; } }
		public double SuppliedTtl { get { return suppliedTtl; } }


#region Instantiation

		/// <summary>
		/// Uses "eqptPsPower1d" as the element name; the overload below lets a caller choose
		/// another one.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptPsPower1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
			// A clean object in Dirty mode returns before WriteStartElement, so no empty element
			// is left in the output.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

            w.WriteStartElement(localName);

			// Every attribute is guarded by option == All, so under any other option the element
			// is written with no attributes and holds only its children.
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("childAction", childAction);
			// XmlConvert formats numbers with the invariant culture, so the text does not depend
			// on the machine's locale and can be read back by LoadFromXml.
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("dn", dn);
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnLast", XmlConvert.ToString(drawnLast));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnThr", 		drawnThr);
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnTrBase", XmlConvert.ToString(drawnTrBase));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("drawnTtl", XmlConvert.ToString(drawnTtl));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("modTs", 		modTs);
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("repIntvEnd", 		repIntvEnd);
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("repIntvStart", 		repIntvStart);
			// When rn is empty but dn is not, a value is derived from dn instead. The pattern uses
			// balancing groups to count '[' and ']' and accepts a '/' only at bracket depth zero;
			// the greedy match removes everything up to the last such '/'. Example: "a/b[x/y]"
			// becomes "b[x/y]", because the '/' inside the brackets is skipped. A dn with no
			// top-level '/' does not match and is returned unchanged.
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn);
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("status", 		status);
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedLast", XmlConvert.ToString(suppliedLast));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedThr", 		suppliedThr);
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedTrBase", XmlConvert.ToString(suppliedTrBase));
			if (option==WriteXmlOption.All) 
			    w.WriteAttributeString("suppliedTtl", XmlConvert.ToString(suppliedTtl));
			
			// Children are written only after every attribute, because XmlWriter throws
			// InvalidOperationException if an attribute follows child content.
			childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. When the method returns,
        /// it has consumed that element, including its end tag when there is one.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving through attributes, because on an attribute node IsEmptyElement
            // no longer reports whether the element itself is empty.
            var empty = r.IsEmptyElement;
			SetHandle(Acihandle);
// local attribute
while (r.MoveToNextAttribute())
				{
// A failed conversion, such as a non-numeric drawnAvg or a cnt above 65535 (the ushort limit),
// lands in the catch. The field keeps its previous value and the raw text is stored under the
// capitalised attribute name.
try{					
					switch (r.Name)
					{
				case "childAction": childAction = r.Value; break;
				// ToUInt16 accepts only 0 to 65535, although CntMeta lists a wider range; larger
				// values take the catch path.
				case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
				case "dn": dn = r.Value; break;
				case "drawnAvg": drawnAvg = XmlConvert.ToDouble(r.Value); break;
				case "drawnLast": drawnLast = XmlConvert.ToDouble(r.Value); break;
				case "drawnMax": drawnMax = XmlConvert.ToDouble(r.Value); break;
				case "drawnMin": drawnMin = XmlConvert.ToDouble(r.Value); break;
				case "drawnSpct": drawnSpct = XmlConvert.ToUInt16(r.Value); break;
				case "drawnThr": drawnThr = r.Value; break;
				case "drawnTr": drawnTr = XmlConvert.ToDouble(r.Value); break;
				case "drawnTrBase": drawnTrBase = XmlConvert.ToDouble(r.Value); break;
				case "drawnTtl": drawnTtl = XmlConvert.ToDouble(r.Value); break;
				case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
				case "modTs": modTs = r.Value; break;
				case "repIntvEnd": repIntvEnd = r.Value; break;
				case "repIntvStart": repIntvStart = r.Value; break;
				// The fallback reads the dn field, so it only works if the dn attribute came
				// earlier in the element. An empty rn that appears before dn stays empty.
				case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :r.Value; break;
				case "status": status = r.Value; break;
				case "suppliedAvg": suppliedAvg = XmlConvert.ToDouble(r.Value); break;
				case "suppliedLast": suppliedLast = XmlConvert.ToDouble(r.Value); break;
				case "suppliedMax": suppliedMax = XmlConvert.ToDouble(r.Value); break;
				case "suppliedMin": suppliedMin = XmlConvert.ToDouble(r.Value); break;
				case "suppliedSpct": suppliedSpct = XmlConvert.ToUInt16(r.Value); break;
				case "suppliedThr": suppliedThr = r.Value; break;
				case "suppliedTr": suppliedTr = XmlConvert.ToDouble(r.Value); break;
				case "suppliedTrBase": suppliedTrBase = XmlConvert.ToDouble(r.Value); break;
				case "suppliedTtl": suppliedTtl = XmlConvert.ToDouble(r.Value); break;
					// Unknown attributes are kept, not dropped, so extra attributes still survive
					// a load.
					default:
					  // If Add throws, for example because the key is already present, the catch
					  // writes the value through the indexer instead.
					  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					  break;
					}
}catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
				}
            // An empty element has no end tag and no children, so reading further would consume
            // nodes that belong to the parent or to sibling elements.
            if (empty) return; 

// child elements
while (r.Read())
            {
                // The loop ends at this element's own end tag. Text, comments and whitespace are
                // skipped, so only elements become children.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase v;
                // The element name picks the concrete type. The child is added to the list before
                // loading, so it is in the list even if its own LoadFromXml throws partway
                // through.
                child.Add(v = (AciBase)ClassFactory.CreateObject(r.Name));
                // Each child must consume up to and including its own end tag. Otherwise this loop
                // would take that end tag for its own and stop too early.
                v.LoadFromXml(r, Acihandle);
            }

        }
#endregion

#region Path
		/// <summary>
		/// Always returns the literal "None": string.Format with no arguments returns the format
		/// string unchanged, and no field is read.
		/// </summary>
		public string MakePDn()
		{
           return string.Format("None");
		}

#endregion

// Meta information for eqptPsPower1d
public static new string[] AccessPrivilege = {"access-equipment" ,"admin" ,"fabric-equipment"};
    /// <summary>
    /// Each property entry pairs the .NET property name with its XML attribute name and its type,
    /// and marks the value ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// DnMeta and RnMeta are the only entries here that pass 0 and 256 in the two slots where every
    /// other property passes null. They use new, like StatusMeta, to hide members of the same name
    /// in the base class.
    /// </summary>
    public static readonly new AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern accepts a comma-separated list of up to 58 names from the set, for example
    /// "maxCrit,avgWarn". The repeated group takes up to 57 names that each end in a comma, and one
    /// optional name may follow without a comma.
    /// </summary>
    public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The timestamp shape is a four-digit year, month 01–12, day 00–31, 'T', hour 00–23, minutes
    /// and seconds. An optional three-digit fraction and an optional "+hh:mm" offset may follow.
    /// ModTsMeta also passes the two names "defaultValue" and "never", which RepIntvEnd and
    /// RepIntvStart do not.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly new AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only property listed as ReadWrite. Its pattern allows up to three of created,
    /// modified and deleted, joined by commas.
    /// </summary>
    public static readonly new AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedLastMeta = new AciPropertyMeta("SuppliedLast", "suppliedLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedTrBaseMeta = new AciPropertyMeta("SuppliedTrBase", "suppliedTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SuppliedTtlMeta = new AciPropertyMeta("SuppliedTtl", "suppliedTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The type is marked OutputOnly, and its privilege list repeats AccessPrivilege. The array
    /// holds 26 property entries, one for every attribute WriteXml writes except childAction, which
    /// has no meta field.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPower1d", "eqptPsPower1d", "CDeqptPsPower1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] {
                CntMeta, DnMeta,DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta,
                RnMeta,StatusMeta,SuppliedAvgMeta, SuppliedLastMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta, SuppliedTrBaseMeta, SuppliedTtlMeta

        });
}
}
