using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
    public class FabricOverallHealthHist5min : ManagedObject {
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        // AccessPrivilege list for this managed object in the object model
        public static string[] AccessPrivilege = {"admin"};

        public FabricOverallHealthHist5min() {
	}

	/// <summary>
	/// The parent is set before this object is added to the parent's list, so the parent link is
	/// already in place when the parent registers it. A null pMo throws at AddManagedObject.
	/// </summary>
	public FabricOverallHealthHist5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
	}

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// <p>The value that represents 5 minute aggregated count; optional.</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// <p>The value that represents 5 minute aggregated health average; optional. For example, an overall health value for a node that averages over the 5-minute period.</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public byte HealthAvg {
            get {
                return healthAvg;
            }
        }

        /// <summary>
        /// <p>The value that represents 5 minute aggregated health maximum; optional. For example, the overall health value representing the maximum for a fabric over the 5-minute time period.</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public byte HealthMax {
            get {
                return healthMax;
            }
        }

        /// <summary>
        /// <p>The value that represents 5 minute aggregated health minimum; optional.</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public byte HealthMin {
            get {
                return healthMin;
            }
        }

        /// <summary>
        /// <p>The value that represents the aggregation span of the 5 minute aggregated health; optional.</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public ushort HealthSpct {
            get {
                return healthSpct;
            }
        }

        /// <summary>
        /// <p>Threshold value that is breached to generate a fault; optional.</p><p>
        /// The default value is <i>defaultValue</i>.</p>
        /// Possible values are: <i> defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor, 
        /// </i><p>A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public string HealthThr {
            get {
                return healthThr;
            }
        }

        /// <summary>
        /// <p>Property indicating the health trend (whether it is rising or falling); optional.</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public sbyte HealthTr {
            get {
                return healthTr;
            }
        }

        /// <summary>
        /// <p>Index value for the mo instance; used to keep the hist data in FabricOverallHealthCurHist instance</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }

        /// <summary>
        /// <p>Long Value</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// <p>Shows the last time some configuration broke a policy for which a fault is raised or cleared, or there was a leaf switch status change such that the policy tree changed.</p><p>
        /// The default value is <i>defaultValue</i>.</p>
        /// Possible values are: <i> never, 
        /// </i><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// <p>Interval's end</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// <p>Interval's start</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricOverallHealthHist5min"></see> instance
        /// </summary>
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// <p>This method provides the functionality to add a member MO (represented by mo parameter) to this MO.<br />
        /// <i>(For the mo parameter, enter the object that was used to create the xxx object.)</i></p><p>
        ///<br />Member ManagedObject name: <span class="bold">
        /// 
        /// </span> , Method name: <span class="bold">
        /// 
        /// <br />
        /// </span></p> <p>Usage: <i>xxx.addChild (mo)</i><br />For example, tenant.AddChild (new VrfContext (tenant))</p>
        /// <p>For the operations that can be performed for the this managed object, see the configuration and statistics tables in this section.</p>
        /// 
        /// @param p_mo mo parameter of the managed object structure
        /// </summary>
        public void AddChild(ManagedObject mo) {
	   // The cast throws InvalidCastException for any ManagedObject that is not also an AciBase.
	   child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "fabricOverallHealthHist5min", option);
        }

        /// <summary>
        /// In Dirty mode an object whose IsDirty() is false writes nothing at all, not even an
        /// empty element, so its children are skipped with it. A dirty object in Dirty mode writes
        /// a bare element with no attributes, because every attribute below is guarded by option ==
        /// All, and then its children with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
               return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString((byte)healthAvg));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString((byte)healthMax));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString((byte)healthMin));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString((ushort)healthSpct));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("healthThr", healthThr);
            }
            if (option == WriteXmlOption.All)
            {
               // healthTr is signed, so a falling trend is written with a minus sign, for example
               // "-2". On load, ToSByte accepts only values from -128 to 127.
               w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString((sbyte)healthTr));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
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
            if (option == WriteXmlOption.All)
            {
                // When rn is unset but dn is known, the rn is taken from dn by dropping everything
                // up to and including the last slash. If both rn and dn are null or empty, rn is
                // written as it stands, and XmlWriter writes a null value as an empty attribute.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exception cref="System.Xml.XmlException"></exception>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	    // IsEmptyElement has to be read here, while the reader is still on the element. After
	    // MoveToNextAttribute the reader sits on an attribute, and the flag there no longer
	    // describes the element, so the child loop below could not tell "<x/>" from "<x></x>".
	    bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
	    while (r.MoveToNextAttribute()) {
		// A value that XmlConvert cannot parse, for example "abc" for cnt or "300" for the byte
		// healthAvg, throws a format or overflow exception. The catch keeps the raw text in
		// xtraProperty under the capitalised name ("HealthAvg"), and the field keeps its previous
		// value, which is 0 on a new object.
		try {
		switch (r.Name) {
		case "childAction": {
		    childAction = r.Value;
		    break;
		}
		case "cnt": {
		    cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
		    break;
		}
		case "dn": {
		    dn = r.Value;
		    break;
		}
		case "healthAvg": {
		    healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
		    break;
		}
		case "healthMax": {
		    healthMax = System.Xml.XmlConvert.ToByte(r.Value);
		    break;
		}
		case "healthMin": {
		    healthMin = System.Xml.XmlConvert.ToByte(r.Value);
		    break;
		}
		case "healthSpct": {
		    healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
		    break;
		}
		case "healthThr": {
		    healthThr = r.Value;
		    break;
		}
		case "healthTr": {
		    healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
		    break;
		}
		case "index": {
		    index = System.Xml.XmlConvert.ToUInt16(r.Value);
		    break;
		}
		case "lastCollOffset": {
		    lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
		    break;
		}
		case "modTs": {
		    modTs = r.Value;
		    break;
		}
		case "repIntvEnd": {
		    repIntvEnd = r.Value;
		    break;
		}
		case "repIntvStart": {
		    repIntvStart = r.Value;
		    break;
		}
		case "rn": {
                	// This derivation only sees dn if the dn attribute came earlier in the same
                	// element. When the element holds an empty rn before dn, dn is still unset at
                	// that point and rn stays empty.
                	rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		    break;
		}
		case "status": {
		    status = r.Value;
		    break;
		}
		// Attributes this class does not model are not dropped. They are kept in xtraProperty with
		// the first letter upper-cased, so "fooBar" is stored as "FooBar".
		default: {
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		    break;
		}
		}
		} catch {
		    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	    }
	    // The element's own end tag is the first EndElement this loop meets. That holds only
	    // because each child's LoadFromXml reads through its own subtree, including its end tag,
	    // before control returns here. A child that stopped early would end this loop at the wrong
	    // element.
	    if (!empty) {
		while (r.Read()) {
		    if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
			break;
		    }
		    // Text, whitespace and comment nodes between child elements are skipped. Only elements
		    // become child objects.
		    if (r.NodeType != System.Xml.XmlNodeType.Element) {
			continue;
		    }
		    // The element name picks the class through ClassFactory, and the child is added before
		    // it loads, so it is kept in the list even if its load throws partway through.
		    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
		    this.child.Add(child);
		    child.LoadFromXml(r, Acihandle);
		}
	    }
        }

        /// <summary>
        /// The relative name is built from the naming property index alone. For example, index 3
        /// gives "HDfabricOverallHealth5min-3", which matches the
        /// "HDfabricOverallHealth5min-{index}" pattern in Meta. Two records with the same index get
        /// the same rn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDfabricOverallHealth5min-{0}", index.ToString());
        }

        public string MakePDn() {
	    // The parent dn is always the fixed string "topology".
	    return string.Format("topology");
        }


        // Property MetaData public objects
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// The range string "0-4294967295" is the full uint range and appears on every property,
        /// including the byte and sbyte ones. The only narrower limits here are the 0 to 256 length
        /// bounds on Dn and Rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of the threshold names, up to 58 entries,
        /// with the last entry optional, so an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Index is marked Naming because it is the only part of the rn that MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// ModTs accepts either a timestamp that matches this pattern or one of the literals
        /// "defaultValue" and "never". RepIntvEnd and RepIntvStart below use the same pattern with
        /// no literals allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new String[] {"defaultValue", "never"}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Status accepts up to three comma-separated values from created, modified and deleted,
        /// and the empty string also matches. It is the only property here marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new String[] {}, new String[] {"0-4294967295"});

        /// <summary>
        /// The empty child-class list and the "admin" privilege stated here are what the metadata
        /// reports for this class. AddChild itself does not check a child's class against this
        /// list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealthHist5min", "fabricOverallHealthHist5min", "HDfabricOverallHealth5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {}, new String[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        /// <summary>
        /// MarkDirty replaces the whole dirty mask with this value, which sets the four low bits,
        /// and it does not merge it with bits set earlier.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;


    }
}
