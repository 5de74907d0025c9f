using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    /// A class that represents the persistent ManagedObject infraClusterStats15min.
    /// </summary>
    public class InfraClusterStats15min : ManagedObject
    {
        #region properties
        /// <summary>
        /// Numeric fields start at zero and keep that value until an attribute of the same name is
        /// loaded.
        /// </summary>
        private uint a2uCountAvg = 0;
        private uint a2uCountBase = 0;
        private uint a2uCountCum = 0;
        private uint a2uCountLast = 0;
        private uint a2uCountMax = 0;
        private uint a2uCountMin = 0;
        private uint a2uCountPer = 0;
        private double a2uCountRate = 0;
        private ushort a2uCountSpct = 0;
        /// <summary>
        /// Threshold, timestamp and action strings stay null until loaded.
        /// </summary>
        private string a2uCountThr;
        private int a2uCountTr = 0;
        private uint a2uCountTrBase = 0;
        private string childAction;
        private ushort cnt = 0;
        private uint lastCollOffset = 0;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private byte uTimeAvg = 0;
        private byte uTimeLast = 0;
        private byte uTimeMax = 0;
        private byte uTimeMin = 0;
        private ushort uTimeSpct = 0;
        private string uTimeThr;
        private sbyte uTimeTr = 0;
        private byte uTimeTrBase = 0;
        private long uTimeTtl = 0;
        #endregion /*Properties*/

        #region MoProperties
        /// <summary> Property A2uCountAvg
        /// AVG count. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint A2uCountAvg
        {
            get { return a2uCountAvg; }
        }

        /// <summary> Property A2uCountBase
        /// BASE count. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint A2uCountBase
        {
            get { return a2uCountBase; }
        }

        /// <summary> Property A2uCountCum
        /// CUM count. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint A2uCountCum
        {
            get { return a2uCountCum; }
        }

        /// <summary> Property A2uCountLast
        /// Current count. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint A2uCountLast
        {
            get { return a2uCountLast; }
        }

        /// <summary> Property A2uCountMax
        /// MAX count. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint A2uCountMax
        {
            get { return a2uCountMax; }
        }

        /// <summary> Property A2uCountMin
        /// MIN count. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint A2uCountMin
        {
            get { return a2uCountMin; }
        }

        /// <summary> Property A2uCountPer
        /// PER count. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint A2uCountPer
        {
            get { return a2uCountPer; }
        }

        /// <summary> Property A2uCountRate
        /// Value rate of change. <br />
        /// Type: double <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public double A2uCountRate
        {
            get { return a2uCountRate; }
        }

        /// <summary> Property A2uCountSpct
        /// Value spect. <br />
        /// Type: ushort <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public ushort A2uCountSpct
        {
            get { return a2uCountSpct; }
        }

        /// <summary> Property A2uCountThr
        /// Thresholded Stats. <br />
        /// 
        /// There can be at most 57 values from:<br />
        /// "defaultValue", "unspecified", "cumulativeWarn", "periodicCrit", "maxLow", <br />
        /// "avgMajor", "rateHigh", "cumulativeRecovering", "periodicWarn", "minCrit", "avgLow", <br />
        /// "trendMajor", "periodicRecovering", "minWarn", "lastReadingMinor", "maxCrit", <br />
        /// "trendLow", "rateMajor", "lastReadingRecovering", "cumulativeMinor", "minRecovering", <br />
        /// "maxWarn", "avgCrit", "rateLow", "cumulativeHigh", "periodicMinor", <br />
        /// "maxRecovering", "avgWarn", "trendCrit", "lastReadingHigh", "periodicHigh", <br />
        /// "lastReadingMajor", "minMinor", "avgRecovering", "trendWarn", "rateCrit", <br />
        /// "cumulativeMajor", "minHigh", "maxMinor", "trendRecovering", "rateWarn", <br />
        /// "lastReadingLow", "cumulativeLow", "periodicMajor", "maxHigh", "avgMinor", <br />
        /// "rateRecovering", "lastReadingCrit", "periodicLow", "minMajor", "avgHigh", <br />
        /// "trendMinor", "cumulativeCrit", "minLow", "maxMajor", "trendHigh", <br />
        /// "lastReadingWarn", "rateMinor" <br />
        /// Type: string <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public string A2uCountThr
        {
            get { return a2uCountThr; }
        }

        /// <summary> Property A2uCountTr
        /// Trend. <br />
        /// Type: int <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public int A2uCountTr
        {
            get { return a2uCountTr; }
        }

        /// <summary> Property A2uCountTrBase
        /// TRENDBASE count. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint A2uCountTrBase
        {
            get { return a2uCountTrBase; }
        }

        /// <summary>
        /// A property indicating the type of action last taken against an individual data 
        /// element in the MIT. The property should never be set explicitly but may be set 
        /// via a configuration import (or an equivalent mechanism) to different values 
        /// to cause the APIC to take actions on the individual elements as described below. 
        /// The possible values for the action property are: 
        /// 
        /// 'none' - The action has completed. This value will appear in the data element 
        /// after an action has been successfully applied to it.   
        /// 
        /// 'delete' - Setting the action to this value will cause the APIC to delete 
        /// the individual element and its children as soon as the configuration is 
        /// processed.    
        /// 
        /// 'created' - The element and all its children were newly discovered. 
        /// 
        /// 'modified' - The element and at least one of its children were modified. 
        /// 
        /// 'deleted' -  The element and all its children were deleted. 
        /// 
        /// A note on the handling of managed object identifiers.  
        /// Some of the managed objects user configures (and that make up the tree in the MIT) 
        /// represent physical entities in the network such as ports and modules. 
        /// 
        /// In these cases, the MIT will contain an object that represent the physical entity, 
        /// but no object that represents the policy user configured for that entity. 
        /// 
        /// The MIT will automatically create such an object when the policy is created and, 
        /// depending on the class, either populate it referring to any underlying entities 
        /// or the user may populate it.   
        /// 
        /// Further, if user deletes the policy, it removes all underlying configuration but does NOT 
        /// delete the instance (such as an object of class 'fabricLocale') since it is 'owned' by the 
        /// underlying Calranex entity that may have been discovered.  
        /// 
        /// It also deletes any properties a user may have supplied in the policy. 
        /// The 'action' property is an exception to this rule. 
        /// 
        /// To take an explicit action against an individual object in the MIT in such cases, 
        /// the action property should be set whenever a configuration is supplied or 
        /// imported into a file for the policy that refers to the object in question. 
        /// 
        /// This may be done using the 'childAction' property for the outermost XML element in 
        /// the configuration and each of its contained elements. 
        /// Please see the APIC user documentation for details. <br />
        /// Type: string <br />
        /// Access Type: ReadOnly <br />
        /// 
        /// Possible values for childAction are: 
        /// <list type="bullet">
        /// <item> InfraClusterStats15min.DELETE </item>
        /// </list>
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary> Property Cnt
        /// Sample count. <br />
        /// Type: ushort <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }

        /// <summary> Property LastCollOffset
        /// Registers if data was collected late, and by how much. <br />
        /// Type: uint <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary> Property ModTs
        /// A property indicating the time that the data element was created, modified, 
        /// or deleted.
        /// 
        /// A note on the handling of managed object identifiers.  
        /// 
        /// Some of the managed objects user configures (and that make up the tree in the MIT) 
        /// represent physical entities in the network such as ports and modules. 
        /// In these cases, the MIT will contain an object that represent the physical entity, 
        /// but no object that represents the policy user configured for that entity. 
        /// 
        /// The MIT will automatically create such an object when the policy is created and, 
        /// depending on the class, either populate it referring to any underlying entities 
        /// or the user may populate it. 
        /// 
        /// Further, if user deletes the policy (by setting the childAction property to "delete"), 
        /// it removes all underlying configuration but does NOT 
        /// delete the instance (such as an object of class 'l1PhysIf') since it is 'owned' by the 
        /// underlying Calranex entity that hosts the port.
        /// 
        /// It may in turn populate the object with stats data or clear the object. 
        /// 
        /// It also deletes any properties a user may have supplied in the policy. 
        /// 
        /// This modification time is notable because it reflects the time that 
        /// such automatic changes took place.  
        /// The change to the policy may remain in place a long period of time before 
        /// anything interesting changes on the underlying entitity resulting in the 
        /// object changing. <br />
        /// Type: string <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary> Property RepIntvEnd
        /// The statistics collection interval end time. <br />
        /// Type: string <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        /// <summary> Property RepIntvStart
        /// The statistics collection interval start time. <br />
        /// Type: string <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary> Property UTimeAvg
        /// AVG seconds. <br />
        /// Type: byte <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public byte UTimeAvg
        {
            get { return uTimeAvg; }
        }

        /// <summary> Property UTimeLast
        /// Current seconds. <br />
        /// Type: byte <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public byte UTimeLast
        {
            get { return uTimeLast; }
        }

        /// <summary> Property UTimeMax
        /// MAX seconds. <br />
        /// Type: byte <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public byte UTimeMax
        {
            get { return uTimeMax; }
        }

        /// <summary> Property UTimeMin
        /// MIN seconds. <br />
        /// Type: byte <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public byte UTimeMin
        {
            get { return uTimeMin; }
        }

        /// <summary> Property UTimeSpct
        /// Spike seconds. <br />
        /// Type: ushort <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public ushort UTimeSpct
        {
            get { return uTimeSpct; }
        }

        /// <summary> Property UTimeThr
        /// Thresholded Stats. <br />
        /// 
        /// There can be at most 57 values from:<br />
        /// "defaultValue", "unspecified", "cumulativeWarn", "periodicCrit", "maxLow", <br />
        /// "avgMajor", "rateHigh", "cumulativeRecovering", "periodicWarn", "minCrit", "avgLow", <br />
        /// "trendMajor", "periodicRecovering", "minWarn", "lastReadingMinor", "maxCrit", <br />
        /// "trendLow", "rateMajor", "lastReadingRecovering", "cumulativeMinor", "minRecovering", <br />
        /// "maxWarn", "avgCrit", "rateLow", "cumulativeHigh", "periodicMinor", <br />
        /// "maxRecovering", "avgWarn", "trendCrit", "lastReadingHigh", "periodicHigh", <br />
        /// "lastReadingMajor", "minMinor", "avgRecovering", "trendWarn", "rateCrit", <br />
        /// "cumulativeMajor", "minHigh", "maxMinor", "trendRecovering", "rateWarn", <br />
        /// "lastReadingLow", "cumulativeLow", "periodicMajor", "maxHigh", "avgMinor", <br />
        /// "rateRecovering", "lastReadingCrit", "periodicLow", "minMajor", "avgHigh", <br />
        /// "trendMinor", "cumulativeCrit", "minLow", "maxMajor", "trendHigh", <br />
        /// "lastReadingWarn", "rateMinor" <br />
        /// Type: string <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public string UTimeThr
        {
            get { return uTimeThr; }
        }

        /// <summary> Property UTimeTr
        /// Trend. <br />
        /// Type: sbyte <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public sbyte UTimeTr
        {
            get { return uTimeTr; }
        }

        /// <summary> Property UTimeTrBase
        /// BASE seconds. <br />
        /// Type: byte <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public byte UTimeTrBase
        {
            get { return uTimeTrBase; }
        }

        /// <summary> Property UTimeTtl
        /// TOTAL seconds. <br />
        /// Type: long <br />
        /// Access Type: ReadOnly <br />
        /// </summary>
        public long UTimeTtl
        {
            get { return uTimeTtl; }
        }

        #endregion /*MoProperties*/

        #region ManagedObject Implementation
        public InfraClusterStats15min() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded here, and this object joins the parent's child
        /// collection.
        /// </summary>
        public InfraClusterStats15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks every field group covered by FLD_MASK0 as dirty, so a Dirty-option write will not
        /// skip this object.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0 ;
        }
        const uint FLD_MASK0 = 0xF ;


        /// <summary>
        /// Add a child AciBase(2^ary tree without parent links) to this object.
        /// 
        /// </summary>
        /// <param name="mo"> A child MO to be added </param>
        public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        }

        /// <summary>
        /// Write this object to an XmlWriter using the ACI XML protocol.
        /// 
        /// </summary>
        /// <param name=WriteXml> w The Xml writer to which to write the XML</param>
        /// <param name=WriteXml> option Write options.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // The element name is fixed to the class's XML name. Use the overload below to write
            // under another name.
            WriteXml(w, "infraClusterStats15min", option);
        }

        /// <summary>
        /// Writes this object to an XmlWriter using the ACI XML protocol.
        /// 
        /// </summary>
        /// <param name=WriteXml> w The Xml writer to which to write the XML</param>
        /// <param name=WriteXml> option Write options.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // its children.
            if( option == WriteXmlOption.Dirty && !IsDirty())	
                return;

            w.WriteStartElement(localName);

            // Attributes are written only for the All option. Any other option that gets past the
            // dirty check writes a bare element that holds only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(a2uCountAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountBase", XmlConvert.ToString(a2uCountBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(a2uCountCum));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountLast", XmlConvert.ToString(a2uCountLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(a2uCountMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(a2uCountMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(a2uCountPer));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(a2uCountRate));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(a2uCountSpct));

            // A string field that was never read is null, and the writer emits it as an attribute
            // with an empty value.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountThr", a2uCountThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(a2uCountTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("a2uCountTrBase", XmlConvert.ToString(a2uCountTrBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);

            // An empty rn is written as the last path segment of dn, stripping everything up to
            // the final '/'. For example, dn "a/b/c" is written as rn "c". A null or empty dn
            // leaves rn as it is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(uTimeAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeLast", XmlConvert.ToString(uTimeLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeMax", XmlConvert.ToString(uTimeMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeMin", XmlConvert.ToString(uTimeMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(uTimeSpct));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeThr", uTimeThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeTr", XmlConvert.ToString(uTimeTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeTrBase", XmlConvert.ToString(uTimeTrBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uTimeTtl", XmlConvert.ToString(uTimeTtl));
            // Children must follow every attribute, because XmlWriter cannot add attributes once
            // element content has started. They must also come before WriteEndElement so they nest
            // inside this element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

	/// <summary>
	/// Reads this object from an XmlReader using the ACI XML protocol.
	/// 
	/// </summary>
	/// <param name=Acisdk_Class_InfraClusterStats15min> r The Xml reader from which to read the element</param>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read IsEmptyElement before moving onto the attributes. Once the reader sits on an
            // attribute, IsEmptyElement reports false, so a self-closing element would then fall
            // into the child loop below.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Read all attribute values, catching overrides in the derived classes

            while (r.MoveToNextAttribute())
            {
                // A value that fails conversion, such as "300" for a byte field, a negative number
                // for an unsigned field or non-numeric text, is not stored in its field. The field
                // keeps its earlier value and the raw text goes to xtraProperty under the
                // capitalised name.
                try
                {
                    switch (r.Name)
                    {
                        case "a2uCountAvg":
                            a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountBase":
                            a2uCountBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountCum":
                            a2uCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountLast":
                            a2uCountLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMax":
                            a2uCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMin":
                            a2uCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountPer":
                            a2uCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountRate":
                            // XmlConvert parses invariant-culture text and also accepts "INF",
                            // "-INF" and "NaN", so the rate may be non-finite.
                            a2uCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "a2uCountSpct":
                            a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "a2uCountThr":
                            a2uCountThr = r.Value;
                            break;
                        case "a2uCountTr":
                            // This trend is signed. A negative text value is valid here, but it
                            // would fail on the unsigned count fields.
                            a2uCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "a2uCountTrBase":
                            a2uCountTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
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
                            // Attributes arrive in document order. An empty rn is rebuilt from dn
                            // only if dn was read earlier in this same element or on a previous
                            // load. For example, dn "topology/pod-1/x" gives rn "x". If rn comes
                            // before dn, rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uTimeAvg":
                            // The time fields hold 0..255 seconds. Larger readings fail conversion
                            // and are kept only as raw text.
                            uTimeAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeLast":
                            uTimeLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMax":
                            uTimeMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMin":
                            uTimeMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeSpct":
                            uTimeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "uTimeThr":
                            uTimeThr = r.Value;
                            break;
                        case "uTimeTr":
                            // The time trend is signed and limited to -128..127. Text outside that
                            // range throws and ends up in xtraProperty.
                            uTimeTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "uTimeTrBase":
                            uTimeTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeTtl":
                            // The total is a long, so it can exceed the byte range used by the
                            // other time fields.
                            uTimeTtl = XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Attributes this class does not know are kept, with their first
                            // letter upper-cased, so they survive a later write through the
                            // extra-property store.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // If it was an empty element, we are done.
            if (isEmpty) return;
            // Read the subordinate child MOs.
            while (r.Read())
            {
                // The first end tag seen here closes this element. This relies on each child's
                // LoadFromXml consuming its own subtree and stopping on its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue ;
                // The element name selects the concrete type that is built. The child is added
                // before it loads, so it stays in the list even if loading throws part way
                // through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

    public string MakePDn()
    {
        // Returns the fixed text "None" whatever the object's state.
        return string.Format("None");
    }
        #endregion /*ManagedObject Implementation*/

        #region Access Privilege Declarations

        /// <summary>
        /// Indicates the access privileges required in order to read or write the properties of the class.
        /// There are two kinds of Privileges: one controlling the reading and writing of the configurable properties of the MO 
        /// and the other controlling the set of automatic stateful STATS tracking which takes place 
        /// for this POLICY (for example for RtSelectorPolicies if the client requires that advertised 
        /// routes are tracked, the MIT will automatically mirror the state of the Selector in this 
        /// MO). Note that while the stateful stats monitoring process may be controlled by the security 
        /// privileges 
        /// assigned to this MO, the elements that define the Stats (such as scope and selector) are defined 
        /// on the RtStatsPol MO directly (which simply references this MO).
        /// 
        /// Each privilege is specified by a variable string of up to 256 characters in length. The permissions are enumerated as follows:
        /// <list type ="bullet">
        /// <item><description><b>nw</b>      network read/write</description></item>
        /// <item><description><b>nr</b>      network read only</description></item>
        /// <item><description><b>vmmw</b>    vmm read/write</description></item>
        /// <item><description><b>vmmr</b>    vmmread only</description></item>
        /// <item><description><b>admin</b>   systemwide admin read/write</description></item>
        /// <item><description><b>unicast</b> configure unciast routing related items</description></item>
        /// <item><description><b>multicast</b> configure multicast routing related items</description></item>
        /// <item><description><b>vpc</b>      vpc .. not used at present</description></item>
        /// <item><description><b>flexflow</b> configure ACL  related items</description></item>
        /// <item><description><b>aaa</b>      configure AAA items</description></item>
        /// <item><description><b>fltr</b>     configure filters items, replaced by "flexflow"</description></item>
        /// <item><description><b>fabricpol</b>configure fabric policy items</description></item>
        /// <item><description><b>fabricinv</b>configure fabric equipment items</description></item>
        /// <item><description><b>selberiaquip</b>configure cluster membership items</description></item>
        /// <item><description><b>vmmpolicy</b>configure vmm policy items</description></item>
        /// </list>
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };

        #endregion /*Access Privilege Declarations*/

        #region MO Meta
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountBaseMeta = new AciPropertyMeta("A2uCountBase", "a2uCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountLastMeta = new AciPropertyMeta("A2uCountLast", "a2uCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to 57 comma-terminated threshold names, followed by at most one more name.
        /// For example, "maxCrit,avgWarn" matches, and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta A2uCountTrBaseMeta = new AciPropertyMeta("A2uCountTrBase", "a2uCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// dn and rn are length-bounded from 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The ISO-style timestamp is matched with optional milliseconds and an optional +hh:mm
        /// offset, for example "2015-03-01T12:00:00.000+05:30". The listed constants "defaultValue"
        /// and "never" are also allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295"});

        /// <summary>
        /// The interval end uses the same timestamp pattern as modTs, but has no named constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the only property declared ReadWrite. It holds up to three of created, modified
        /// or deleted, comma-separated, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeLastMeta = new AciPropertyMeta("UTimeLast", "uTimeLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeTrBaseMeta = new AciPropertyMeta("UTimeTrBase", "uTimeTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UTimeTtlMeta = new AciPropertyMeta("UTimeTtl", "uTimeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class is output-only. Its property list must stay in step with the attributes
        /// handled in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStats15min", "infraClusterStats15min", "CDinfraClusterStats15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {A2uCountAvgMeta, A2uCountBaseMeta, A2uCountCumMeta, A2uCountLastMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, A2uCountTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeLastMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta, UTimeTrBaseMeta, UTimeTtlMeta});

        #endregion /*MO Meta*/
    } /* End of the Managed Object Class infraClusterStats15min */

} /* End of namespace Calranex.Aci */
