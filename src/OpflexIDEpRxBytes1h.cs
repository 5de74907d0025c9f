using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    #pragma warning disable 1591
    
    /// <summary>
    /// OpflexIDEpRxBytes1h ManagedObject.
    /// </summary>
    /// <remarks>
    ///<pre>
    /// This class defines properties belonging to the MO OpflexIDEpRxBytes1h.
    ///
    /// bytes - bytes.
    ///
    /// </pre>
    /// </remarks>
    /// <version>1.0(1s)</version>
    /// 
    public class OpflexIDEpRxBytes1h : ManagedObject {
        #region Managed Object Interface
    
        /// <summary>
        /// Marks the properties as dirty.
        /// </summary>
        /// <returns>
        /// No Returns
        /// </returns>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        /// 
        public override void MarkDirty() {
            // This sets the four low bits of dirtyMask0, since FLD_MASK0 is 0xF. Every field this
            // mask covers then counts as changed at once.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
    
        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        public OpflexIDEpRxBytes1h() {
        }
    
        /// <summary>
        /// Parameterized Constructor.
        /// </summary>
        /// <param name="pMo">
        /// ParentManagedObject
        /// </param>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        public OpflexIDEpRxBytes1h(ManagedObject pMo) {
            // The parent is set before this object registers itself with it. This way the parent's
            // AddManagedObject already sees a linked child. A null pMo throws at this point,
            // before anything is added.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
    
        /// <summary>
        /// Property BytesAvg.
        /// average value in the reporting interval
        /// </summary>
        /// <value>
        /// The BytesAvg property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ulong BytesAvg {
            get {
                return bytesAvg;
            }
        }
        /// <summary>
        /// Property BytesBase.
        /// exact values before the rollup
        /// </summary>
        /// <value>
        /// The BytesBase property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ulong BytesBase {
            get {
                return bytesBase;
            }
        }
        /// <summary>
        /// Property BytesCum.
        /// total bytes
        /// </summary>
        /// <value>
        /// The BytesCum property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ulong BytesCum {
            get {
                return bytesCum;
            }
        }
        /// <summary>
        /// Property BytesLast.
        /// last reporting interval value
        /// </summary>
        /// <value>
        /// The BytesLast property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ulong BytesLast {
            get {
                return bytesLast;
            }
        }
        /// <summary>
        /// Property BytesMax.
        /// the highest value during the reporting interval
        /// </summary>
        /// <value>
        /// The BytesMax property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ulong BytesMax {
            get {
                return bytesMax;
            }
        }
        /// <summary>
        /// Property BytesMin.
        /// the lowest value during the reporting interval
        /// </summary>
        /// <value>
        /// The BytesMin property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ulong BytesMin {
            get {
                return bytesMin;
            }
        }
        /// <summary>
        /// Property BytesPer.
        /// sum value in the reporting interval
        /// </summary>
        /// <value>
        /// The BytesPer property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ulong BytesPer {
            get {
                return bytesPer;
            }
        }
        /// <summary>
        /// Property BytesRate.
        /// changes in the montly sampling interval
        /// </summary>
        /// <value>
        /// The BytesRate property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public double BytesRate {
            get {
                return bytesRate;
            }
        }
        /// <summary>
        /// Property BytesSpct.
        /// percentage of the current interval that was covered when monitoring for
        /// statistics
        /// </summary>
        /// <value>
        /// The BytesSpct property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ushort BytesSpct {
            get {
                return bytesSpct;
            }
        }
        /// <summary>
        /// Property BytesThr.
        /// thresholds crossed
        ///
        /// A mask property specifying threshold levels crossed for this statistic of
        /// the managed object during the sampling interval. This takes into account
        /// raising and falling of the associated events. Statistics are delivered
        /// when the levels are reached. A level may be crossed more than once during
        /// the reporting interval.
        ///     unspecified(0): unspecified / unknown
        ///     normal(1): statistic crossed the normal threshold
        ///     minorAlarm(2): statistic crossed the minor alarm threshold
        ///     majorAlarm(3): statistic crossed the major alarm threshold
        ///     criticalAlarm(4): statistic crossed the critical alarm threshold
        /// </summary>
        /// <value>
        /// The BytesThr property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public string BytesThr {
            get {
                return bytesThr;
            }
        }
        /// <summary>
        /// Property BytesTr.
        /// rate of change of bytes
        /// </summary>
        /// <value>
        /// The BytesTr property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public long BytesTr {
            get {
                return bytesTr;
            }
        }
        /// <summary>
        /// Property BytesTrBase.
        /// exact values before the rollup
        /// </summary>
        /// <value>
        /// The BytesTrBase property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ulong BytesTrBase {
            get {
                return bytesTrBase;
            }
        }
        /// <summary>
        /// Property ChildAction.
        /// None.
        /// </summary>
        /// <value>
        /// The ChildAction property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// Property Cnt.
        /// number of collections that occured on this object
        /// </summary>
        /// <value>
        /// The Cnt property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        /// <summary>
        /// Property LastCollOffset.
        /// collection length
        /// </summary>
        /// <value>
        /// The LastCollOffset property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Property ModTs.
        /// modification timestamp
        /// </summary>
        /// <value>
        /// The ModTs property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// Property RepIntvEnd.
        /// end of the reporting interval
        /// </summary>
        /// <value>
        /// The RepIntvEnd property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        /// <summary>
        /// Property RepIntvStart.
        /// start of the reporting interval
        /// </summary>
        /// <value>
        /// The RepIntvStart property value if set else null
        /// </value>
        /// <version>1.0(1s)</version>
        /// <exceptions>
        /// If there is any error.
        /// </exceptions>
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        /// <summary>
        /// Child Managed Object Addition.
        /// 
        /// Adds the given child Managed Object to this Managed Object.
        /// </summary>
        /// <param name="mo">
        /// Child Managed Object.
        /// </param>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        public void AddChild(ManagedObject mo) {
            // The argument is cast to AciBase. A ManagedObject that is not an AciBase throws
            // InvalidCastException, and the child list stays unchanged.
            child.Add((AciBase)mo);
        }
    
    
        /// <summary>
        /// Writes start tag of the XML element corresponding to this Managed Object.
        /// </summary>
        /// <param name="w">
        /// XmlWriter.
        /// </param>
        /// <param name="option">
        /// Specification of option.
        /// </param>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        ///
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // This overload only supplies the element name "opflexIDEpRxBytes1h". It matches the
            // XML name given in Meta, so the writer and the class lookup used on read agree.
            WriteXml(w, "opflexIDEpRxBytes1h", option);
        }
    
        /// <summary>
        /// Writes start tag of the XML element corresponding to this Managed Object.
        /// </summary>
        /// <param name="w">
        /// XmlWriter.
        /// </param>
        /// <param name="localName">
        /// Specification of Element Local name.
        /// </param>
        /// <param name="option">
        /// Specification of option.
        /// </param>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        /// 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element. Its children are then skipped too, because they are only reached
            // through this element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
            return;
        }
            // All attributes must be written before childWriteXml. An XmlWriter cannot add
            // attributes to an element once content has been written inside it.
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option. Under Dirty, a dirty object writes
            // only its start tag, its children and its end tag, with no attributes.
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesAvg", XmlConvert.ToString((ulong) bytesAvg));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesBase", XmlConvert.ToString((ulong) bytesBase));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesCum", XmlConvert.ToString((ulong) bytesCum));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesLast", XmlConvert.ToString((ulong) bytesLast));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesMax", XmlConvert.ToString((ulong) bytesMax));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesMin", XmlConvert.ToString((ulong) bytesMin));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesPer", XmlConvert.ToString((ulong) bytesPer));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesRate", XmlConvert.ToString((double) bytesRate));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesSpct", XmlConvert.ToString((ushort) bytesSpct));
        }
            if ((WriteXmlOption.All == option)) {
            // bytesThr, childAction, dn, modTs, repIntvEnd, repIntvStart and status are strings
            // that are never set until loaded. They may be null here.
            w.WriteAttributeString("bytesThr", bytesThr);
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesTr", XmlConvert.ToString((long) bytesTr));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("bytesTrBase", XmlConvert.ToString((ulong) bytesTrBase));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("childAction", childAction);
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("cnt", XmlConvert.ToString((ushort) cnt));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("dn", dn);
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) lastCollOffset));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("modTs", modTs);
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
            if ((WriteXmlOption.All == option)) {
            // rn is derived at write time in the same way as in LoadFromXml. If rn is null or
            // empty and dn is set, the text after the last slash of dn is written. For example, dn
            // "a/b/c" writes rn "c". If both are empty, rn is written as it stands.
            w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
        }
            if ((WriteXmlOption.All == option)) {
            w.WriteAttributeString("status", status);
        }
            // Children are written inside this element, after its attributes and before its end
            // tag, so the nesting matches what LoadFromXml reads back.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        /// <summary>
        /// Read from Xml.
        /// Reads given Xml in to Managed Object.
        /// </summary>
        /// <param name="r">
        /// XmlReader.
        /// </param>
        /// <param name="Acihandle">
        /// AciHandle.
        /// </param>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read before MoveToNextAttribute. Once the reader moves onto
            // an attribute node, IsEmptyElement reports false, and a self-closing element would
            // then be treated as having content.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is attached before any attribute or child is read. Each child receives
            // the same handle through its own LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    // The ulong counters accept the full unsigned 64-bit range on parse. A
                    // negative or fractional value fails the conversion and is kept as text in
                    // xtraProperty.
                    case "bytesAvg": bytesAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesBase": bytesBase = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesCum": bytesCum = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesLast": bytesLast = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesMax": bytesMax = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesMin": bytesMin = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesPer": bytesPer = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesRate": bytesRate = XmlConvert.ToDouble(r.Value); break;
                    // bytesSpct and cnt are ushort. A value above 65535 overflows the conversion,
                    // lands in xtraProperty, and leaves the field at its previous value.
                    case "bytesSpct": bytesSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "bytesThr": bytesThr = r.Value; break;
                    // bytesTr is the only signed count. Negative readings such as "-42" convert
                    // here, while the same text on a ulong field would fail and go to
                    // xtraProperty.
                    case "bytesTr": bytesTr = XmlConvert.ToInt64(r.Value); break;
                    case "bytesTrBase": bytesTrBase = XmlConvert.ToUInt64(r.Value); break;
                    case "childAction": childAction = r.Value; break;
                    case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                    // dn is captured here. The rn case relies on it when the reply lists dn before
                    // rn.
                    case "dn": dn = r.Value; break;
                    // lastCollOffset is a uint. Values above 4294967295 fail to convert and are
                    // kept as text in xtraProperty.
                    case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                    case "modTs": modTs = r.Value; break;
                    case "repIntvEnd": repIntvEnd = r.Value; break;
                    case "repIntvStart": repIntvStart = r.Value; break;
                    // The rn attribute falls back to the last path segment of dn only if dn was
                    // already read from an earlier attribute on the same element. For example, dn
                    // "uni/x/y" with an empty rn gives "y", because the pattern strips everything
                    // up to the final slash. If rn comes before dn in the reply, dn is still null
                    // at that point, so rn stays empty.
                    case "rn": rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value); break;
                    case "status": status = r.Value; break;
                    // Attributes this class does not know about are kept rather than dropped. They
                    // use the same first-letter-raised key as conversion failures.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch(Exception) {
                    // A value that fails to convert is kept as raw text in xtraProperty under its
                    // name with the first letter raised. The typed field keeps whatever it held
                    // before. An out-of-range or malformed number therefore never stops the rest
                    // of the attributes from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag. Reading further here would consume the
            // parent's following nodes as if they were this object's children.
            if (isEmptyElement) return;
            // Each pass moves the reader one node forward. The first EndElement met at this level
            // is this object's own closing tag, so returning there leaves the reader just past
            // this object's subtree.
            while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
            	return;
            }
            // Text, whitespace and comment nodes between child elements are skipped. Only elements
            // become children.
            if (r.NodeType != XmlNodeType.Element) {
            continue;
            }
            // The element name picks the concrete child type. The child is added to this object
            // before it loads, and its LoadFromXml consumes the child's whole subtree, including
            // its end tag, before this loop continues.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
        }
    
    
        /// <summary>
        /// Make Pdn.
        /// Makes Parent DN for this Managed Object.
        /// </summary>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        public string MakePDn() {
            // The parent DN is always the literal text "None", whatever dn holds.
            return $@"None";
        }
    
        /// <summary>
        /// Admin privilage.
        /// Required admin privilage to access this Managed Object.
        /// </summary>
        /// <version>1.0(1s)</version>
        /// <exception cref="Exception">If there is any error.</exception>
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        /// <summary>
        /// Meta-information object for the property: bytesAvg.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesBase.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesCum.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesLast.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesMax.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesMin.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesPer.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesRate.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesSpct.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesThr.<br />
        /// 
        /// thresholds crossed
        /// 
        /// A mask property specifying threshold levels crossed for this statistic of the managed object during the sampling interval. This takes into account raising and falling of the associated events. Statistics are delivered when the levels are reached. A level may be crossed more than once during the reporting interval.
        /// unspecified(0): unspecified / unknown
        /// normal(1): statistic crossed the normal threshold
        /// minorAlarm(2): statistic crossed the minor alarm threshold
        /// majorAlarm(3): statistic crossed the major alarm threshold
        /// criticalAlarm(4): statistic crossed the critical alarm threshold<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesTr.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: bytesTrBase.<br />
        /// </summary>
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: cnt.<br />
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: dn.<br />
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: lastCollOffset.<br />
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: modTs.<br />
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never",  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: repIntvEnd.<br />
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: repIntvStart.<br />
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: rn.<br />
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta-information object for the property: status.<br />
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Meta information of the class OpflexIDEpRxBytes1h.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytes1h", "opflexIDEpRxBytes1h", "CDopflexIDEpRxBytes1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    
        #region Private Fields
        /// <summary>
        /// The numeric fields start at zero and keep that value until LoadFromXml sets them. A
        /// freshly built object therefore writes zeros, not empty attributes, for every count.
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
        /// <summary>
        /// bytesThr holds a comma-separated list of threshold names. Its meta pattern allows up to
        /// 58 names, for example "avgMajor,rateHigh". The value is stored as received, without
        /// checking.
        /// </summary>
        private string bytesThr;
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// childAction is read and written like the other attributes but is exposed only as
        /// protected internal.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as text, not parsed dates. Their meta
        /// pattern expects a form such as "2000-01-31T23:59:59.000+00:00", and modTs also allows
        /// "never".
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        #endregion
        
        /// <summary>
        ///Constants.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 0xFU;
        /// <summary>
        /// Every property maps to -1, so none of them has an index into the dirty mask.
        /// </summary>
        static Dictionary<string, int> propertyIndexMap = new Dictionary<string, int>() {
            { "bytesAvg", -1 },
            { "bytesBase", -1 },
            { "bytesCum", -1 },
            { "bytesLast", -1 },
            { "bytesMax", -1 },
            { "bytesMin", -1 },
            { "bytesPer", -1 },
            { "bytesRate", -1 },
            { "bytesSpct", -1 },
            { "bytesThr", -1 },
            { "bytesTr", -1 },
            { "bytesTrBase", -1 },
            { "childAction", -1 },
            { "cnt", -1 },
            { "dn", -1 },
            { "lastCollOffset", -1 },
            { "modTs", -1 },
            { "repIntvEnd", -1 },
            { "repIntvStart", -1 },
            { "rn", -1 },
            { "status", -1 },
        };
    }
    #pragma warning restore 1591
}
