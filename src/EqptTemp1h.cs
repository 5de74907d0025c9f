using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
	/// <summary>
	/// One object per hourly temperature record. The fields are filled only by LoadFromXml and have
	/// no setters, so a new instance holds zeros and nulls until it is loaded.
	/// </summary>
	public class EqptTemp1h : ManagedObject
	{
		private string childAction;
		private ushort cnt;
		private uint currentAvg;
		private uint currentLast;
		private uint currentMax;
		private uint currentMin;
		private ushort currentSpct;
		private string currentThr;
		private int currentTr;
		private uint currentTrBase;
		/// <summary>
		/// The totals are 64-bit while the other current readings are 32-bit, so a value above the
		/// uint range fits only here.
		/// </summary>
		private long currentTtl;
		private uint lastCollOffset;
		private string modTs;
		/// <summary>
		/// The normalized readings are bytes, 0 to 255, and normalizedTr is signed, -128 to 127. A
		/// larger value in the XML fails to parse and goes to xtraProperty instead.
		/// </summary>
		private byte normalizedAvg;
		private byte normalizedLast;
		private byte normalizedMax;
		private byte normalizedMin;
		private ushort normalizedSpct;
		private string normalizedThr;
		private sbyte normalizedTr;
		private byte normalizedTrBase;
		private long normalizedTtl;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The mask covers four flag bits and is assigned whole by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>Current childAction property accessor. Use to access childAction property.</summary>
		protected internal string ChildAction { get { return childAction; } }
		/// <summary>Current cnt property accessor. Use to access cnt property.</summary>
		public ushort Cnt { get { return cnt; } }
		/// <summary>Current currentAvg property accessor. Use to access currentAvg property.</summary>
		public uint CurrentAvg { get { return currentAvg; } }
		/// <summary>Current currentLast property accessor. Use to access currentLast property.</summary>
		public uint CurrentLast { get { return currentLast; } }
		/// <summary>Current currentMax property accessor. Use to access currentMax property.</summary>
		public uint CurrentMax { get { return currentMax; } }
		/// <summary>Current currentMin property accessor. Use to access currentMin property.</summary>
		public uint CurrentMin { get { return currentMin; } }
		/// <summary>Current currentSpct property accessor. Use to access currentSpct property.</summary>
		public ushort CurrentSpct { get { return currentSpct; } }
		/// <summary>Current currentThr property accessor. Use to access currentThr property.</summary>
		public string CurrentThr { get { return currentThr; } }
		/// <summary>Current currentTr property accessor. Use to access currentTr property.</summary>
		public int CurrentTr { get { return currentTr; } }
		/// <summary>Current currentTrBase property accessor. Use to access currentTrBase property.</summary>
		public uint CurrentTrBase { get { return currentTrBase; } }
		/// <summary>Current currentTtl property accessor. Use to access currentTtl property.</summary>
		public long CurrentTtl { get { return currentTtl; } }
		/// <summary>Current lastCollOffset property accessor. Use to access lastCollOffset property.</summary>
		public uint LastCollOffset { get { return lastCollOffset; } }
		/// <summary>Current modTs property accessor. Use to access modTs property.</summary>
		public string ModTs { get { return modTs; } }
		/// <summary>Current normalizedAvg property accessor. Use to access normalizedAvg property.</summary>
		public byte NormalizedAvg { get { return normalizedAvg; } }
		/// <summary>Current normalizedLast property accessor. Use to access normalizedLast property.</summary>
		public byte NormalizedLast { get { return normalizedLast; } }
		/// <summary>Current normalizedMax property accessor. Use to access normalizedMax property.</summary>
		public byte NormalizedMax { get { return normalizedMax; } }
		/// <summary>Current normalizedMin property accessor. Use to access normalizedMin property.</summary>
		public byte NormalizedMin { get { return normalizedMin; } }
		/// <summary>Current normalizedSpct property accessor. Use to access normalizedSpct property.</summary>
		public ushort NormalizedSpct { get { return normalizedSpct; } }
		/// <summary>Current normalizedThr property accessor. Use to access normalizedThr property.</summary>
		public string NormalizedThr { get { return normalizedThr; } }
		/// <summary>Current normalizedTr property accessor. Use to access normalizedTr property.</summary>
		public sbyte NormalizedTr { get { return normalizedTr; } }
		/// <summary>Current normalizedTrBase property accessor. Use to access normalizedTrBase property.</summary>
		public byte NormalizedTrBase { get { return normalizedTrBase; } }
		/// <summary>Current normalizedTtl property accessor. Use to access normalizedTtl property.</summary>
		public long NormalizedTtl { get { return normalizedTtl; } }
		/// <summary>Current repIntvEnd property accessor. Use to access repIntvEnd property.</summary>
		public string RepIntvEnd { get { return repIntvEnd; } }
		/// <summary>Current repIntvStart property accessor. Use to access repIntvStart property.</summary>
		public string RepIntvStart { get { return repIntvStart; } }
		/// <summary>EqptTemp1h constructor.</summary>
		public EqptTemp1h() : base()
		{
		}
		/// <summary>
		/// Constructor that configures this managed object as a child of the specified parent managed object.
		/// </summary>
		/// <param name="pMo">Parent managed object (see <see cref="ManagedObject"/>) to which this EqptTemp1h managed object should be associated.</param>
		public EqptTemp1h(ManagedObject pMo)
		{
			// The parent is linked both ways, so the new object is in the parent's child list as
			// soon as it is constructed.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>Call MarkDirty method on this class instance.</summary>
		public override void MarkDirty()
		{
			// FLD_MASK0 is 15, so the low four bits of the dirty mask are set together. This does
			// not track single fields, and IsDirty then reports the object as changed as a whole.
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>Add child managed objects to this managed object.</summary>
		/// <param name="mo">Managed object to be added as a child.</param>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		/// <summary>Write serializes and filters the sub-tree identified by this managed object.</summary>
		/// <param name="w">Object of underlying class implementing the abstract class System.Xml.XmlWriter.</param>
		/// <param name="option">A WriteXmlOption enumeration value for serialize options.</param>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptTemp1h", option);
		}
		/// <summary>Write serializes and filters the sub-tree identified by this managed object.</summary>
		/// <param name="w">Object of underlying class implementing the abstract class System.Xml.XmlWriter.</param>
		/// <param name="localName">Localized name for this managed object.</param>
		/// <param name="option">A WriteXmlOption enumeration value for serialize options.</param>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option a clean object writes nothing at all, not even an empty
			// element. With any option other than All, only the element and its children are
			// written, because every attribute is guarded by All.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return; 
			w.WriteStartElement(localName);
			// String attributes such as childAction are passed as they stand, so a null field
			// still writes the attribute name, as XmlWriter does for a null value.
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(currentLast));
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentThr", currentThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(currentTrBase));
			if(option == WriteXmlOption.All) w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(currentTtl));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(normalizedLast));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedThr", normalizedThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(normalizedTrBase));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(normalizedTtl));
			if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is null or empty but dn is set, the written rn is the last path segment of
			// dn, everything after the final slash; for dn "a/b/c" it is "c". The stored rn field
			// is not changed by this, so a later load or write sees the same empty value.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Children are written inside this element, after all attributes, as an XmlWriter
			// requires attributes to come before child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
        /// <summary>
        /// Reads attributes into fields, then child elements into the child list until this
        /// element's end tag. Repeated loads add children again, because the child list is never
        /// cleared here.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving through the attributes, because afterwards
            // the reader is positioned on an attribute and the flag no longer describes the
            // element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction" : childAction = r.Value; break;
                        case "cnt" : cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "currentAvg" : currentAvg = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "currentLast" : currentLast = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "currentMax" : currentMax = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "currentMin" : currentMin = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "currentSpct" : currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "currentThr" : currentThr = r.Value; break;
                        case "currentTr" : currentTr = System.Xml.XmlConvert.ToInt32(r.Value); break;
                        case "currentTrBase" : currentTrBase = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "currentTtl" : currentTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "dn" : dn = r.Value; break;
                        case "lastCollOffset" : lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "modTs" : modTs = r.Value; break;
                        case "normalizedAvg" : normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedLast" : normalizedLast = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedMax" : normalizedMax = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedMin" : normalizedMin = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedSpct" : normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "normalizedThr" : normalizedThr = r.Value; break;
                        case "normalizedTr" : normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value); break;
                        case "normalizedTrBase" : normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedTtl" : normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "repIntvEnd" : repIntvEnd = r.Value; break;
                        case "repIntvStart" : repIntvStart = r.Value; break;
                        // An empty rn attribute is replaced by the last segment of dn only if dn
                        // was already read, which depends on attribute order in the XML. If rn
                        // arrives before dn, rn stays empty here and only WriteXml fills it in
                        // from dn.
                        case "rn" : rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status" : status = r.Value; break;
                        // Attributes this class does not know are kept under their name with the
                        // first letter upper-cased, so a newer controller can send extra fields
                        // without breaking the load.
                        default : 
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // The first end element reached at this level is this element's own closing tag,
                // since nested elements are consumed by the child's recursive LoadFromXml call.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue; 
				{
                    // Each child element is built by its XML name through ClassFactory and then
                    // loads itself from the same reader, which leaves the reader at that child's
                    // end tag.
                    AciBase _ro = ClassFactory.CreateObject(r.Name);
                    child.Add(_ro);
					_ro.LoadFromXml(r,Acihandle);
				}
            }
        }
		public string MakePDn()
		{
			// The parent DN is always the fixed text "None", whatever dn holds.
			return String.Format("{0}", "None");
		}

		/// <summary>
		/// These role names match the privilege list given to Meta below. Changing one list without
		/// the other makes them disagree.
		/// </summary>
		public static string[] AccessPrivilege = new String[]{"access-equipment","admin","fabric-equipment"};
		#region EqptTemp1h properties
		/// <summary>CntMeta is the meta info class for Cnt property.</summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentAvgMeta is the meta info class for CurrentAvg property.</summary>
		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentLastMeta is the meta info class for CurrentLast property.</summary>
		public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentMaxMeta is the meta info class for CurrentMax property.</summary>
		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentMinMeta is the meta info class for CurrentMin property.</summary>
		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentSpctMeta is the meta info class for CurrentSpct property.</summary>
		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentThrMeta is the meta info class for CurrentThr property.</summary>
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentTrMeta is the meta info class for CurrentTr property.</summary>
		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentTrBaseMeta is the meta info class for CurrentTrBase property.</summary>
		public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>CurrentTtlMeta is the meta info class for CurrentTtl property.</summary>
		public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>DnMeta is the meta info class for Dn property.</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>LastCollOffsetMeta is the meta info class for LastCollOffset property.</summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>ModTsMeta is the meta info class for ModTs property.</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295",});

		/// <summary>NormalizedAvgMeta is the meta info class for NormalizedAvg property.</summary>
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>NormalizedLastMeta is the meta info class for NormalizedLast property.</summary>
		public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>NormalizedMaxMeta is the meta info class for NormalizedMax property.</summary>
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>NormalizedMinMeta is the meta info class for NormalizedMin property.</summary>
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>NormalizedSpctMeta is the meta info class for NormalizedSpct property.</summary>
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>NormalizedThrMeta is the meta info class for NormalizedThr property.</summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});

		/// <summary>NormalizedTrMeta is the meta info class for NormalizedTr property.</summary>
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>NormalizedTrBaseMeta is the meta info class for NormalizedTrBase property.</summary>
		public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>NormalizedTtlMeta is the meta info class for NormalizedTtl property.</summary>
		public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>RepIntvEndMeta is the meta info class for RepIntvEnd property.</summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});

		/// <summary>RepIntvStartMeta is the meta info class for RepIntvStart property.</summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});

		/// <summary>RnMeta is the meta info class for Rn property.</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295",});

		/// <summary>StatusMeta is the meta info class for Status property.</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});

		#endregion

		/// <summary>
		/// The object is marked output only and every property except Status is read only, so these
		/// values come from the controller and are only echoed back on write. The property list
		/// order here follows the XML attribute order of WriteXml, apart from childAction, which
		/// has no meta entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptTemp1h" ,"eqptTemp1h", "CDeqptTemp1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new String[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[]{ CntMeta,CurrentAvgMeta,CurrentLastMeta,CurrentMaxMeta,CurrentMinMeta,CurrentSpctMeta,CurrentThrMeta,CurrentTrMeta,CurrentTrBaseMeta,CurrentTtlMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,NormalizedAvgMeta,NormalizedLastMeta,NormalizedMaxMeta,NormalizedMinMeta,NormalizedSpctMeta,NormalizedThrMeta,NormalizedTrMeta,NormalizedTrBaseMeta,NormalizedTtlMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
	} /*End of EqptTemp1h class*/
} /* End of namespace Calranex.Aci */
