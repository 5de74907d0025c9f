using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary> ///
    ///A class that represents hierarchical aggregated statistics for hits on ingress/egress rules per action rule group. ///
    ///</summary>
    public class ActrlRuleHitAgHist1d : ManagedObject
    {

        /// <summary>
        /// Privilege names that grant access to this class, the same list as in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };

        /// <summary>
        ///     *  Meta information for class actrlRuleHitAgHist1d.      */

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold is a comma-separated list of up to 58 flags drawn from the names in this
        /// pattern, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the naming property; changing it changes the relative name and therefore the
        /// object's identity.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamps follow an ISO 8601 form with optional milliseconds and offset; "never" is
        /// also accepted as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Rn and Dn are limited to between 0 and 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only writable property and holds up to three comma-separated values from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the rn pattern "HDactrlRuleHitAg1d-{index}" ties the name to IndexMeta,
        /// and OutputOnly marks objects the controller produces rather than accepts.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAgHist1d", "actrlRuleHitAgHist1d", "HDactrlRuleHitAg1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
);

        /// <summary>
        ///     *  This property exposes the 'childAction' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  */

        protected internal string ChildAction  { get {  return childAction; } }
        /// <summary>
        ///     *  This integer property exposes the 'cnt' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The packet counter  ///  */

        public ushort Cnt  { get {  return cnt; } }
        /// <summary>
        ///     *  This integer property exposes the 'egrPktsCum' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Tx Path., cum  ///  */

        public UInt64 EgrPktsCum  { get {  return egrPktsCum; } }
        /// <summary>
        ///     *  This integer property exposes the 'egrPktsPer' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Tx Path., current can be negative if agent is restarted  ///  */

        public UInt64 EgrPktsPer  { get {  return egrPktsPer; } }
        /// <summary>
        ///     *  This integer property exposes the 'egrPktsRate' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Tx Path., per second  ///  */

        public double EgrPktsRate  { get {  return egrPktsRate; } }
        /// <summary>
        ///     *  This integer property exposes the 'egrPktsSpct' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Tx Path., suppressed  ///  */

        public ushort EgrPktsSpct  { get {  return egrPktsSpct; } }
        /// <summary>
        ///     *  This integer property exposes the 'egrPktsThr' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Tx Path., threshold  ///  */

        public string EgrPktsThr  { get {  return egrPktsThr; } }
        /// <summary>
        ///     *  This integer property exposes the 'egrPktsTr' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Tx Path., trend  ///  */

        public Int64 EgrPktsTr  { get {  return egrPktsTr; } }
        /// <summary>
        ///     *  This integer property exposes the 'index' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The index into the BLOB to find this rule's counters.  ///  */

        public ushort Index  { get {  return index; } }
        /// <summary>
        ///     *  This integer property exposes the 'ingrPktsCum' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Rx Path., cum  ///  */

        public UInt64 IngrPktsCum  { get {  return ingrPktsCum; } }
        /// <summary>
        ///     *  This integer property exposes the 'ingrPktsPer' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Rx Path., current can be negative if agent is restarted  ///  */

        public UInt64 IngrPktsPer  { get {  return ingrPktsPer; } }
        /// <summary>
        ///     *  This integer property exposes the 'ingrPktsRate' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets received by this ACL rule, per second  ///  */

        public double IngrPktsRate  { get {  return ingrPktsRate; } }
        /// <summary>
        ///     *  This integer property exposes the 'ingrPktsSpct' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Rx Path., suppressed  ///  */

        public ushort IngrPktsSpct  { get {  return ingrPktsSpct; } }
        /// <summary>
        ///     *  This integer property exposes the 'ingrPktsThr' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Rx Path., threshold  ///  */

        public string IngrPktsThr  { get {  return ingrPktsThr; } }
        /// <summary>
        ///     *  This integer property exposes the 'ingrPktsTr' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The number of packets on the Rx Path., trend  ///  */

        public Int64 IngrPktsTr  { get {  return ingrPktsTr; } }
        /// <summary>
        ///     *  This integer property exposes the 'lastCollOffset' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The collection offset, in milliseconds, at the last update.  ///  */

        public uint LastCollOffset  { get {  return lastCollOffset; } }
        /// <summary>
        ///     *  This integer property exposes the 'modTs' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The timestamp when the object was modified.  ///  */

        public string ModTs  { get {  return modTs; } }
        /// <summary>
        ///     *  This integer property exposes the 'repIntvEnd' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The time when the sample reporting period ends.  ///  */

        public string RepIntvEnd  { get {  return repIntvEnd; } }
        /// <summary>
        ///     *  This integer property exposes the 'repIntvStart' property of a class inside <see cref="ActrlRuleHitAgHist1d"/> class.  *  ///  *  The time when the sample reporting period starts.  ///  */

        public string RepIntvStart  { get {  return repIntvStart; } }

        /// <summary>
        /// childAction starts as null; the writer is handed null for any string attribute that was
        /// never loaded.
        /// </summary>
        private string childAction = null; 

        private ushort cnt = (ushort)0; 

        private ulong egrPktsCum = (ulong)0; 

        private ulong egrPktsPer = (ulong)0; 

        /// <summary>
        /// The rate fields have no initializer and default to 0.0.
        /// </summary>
        private double egrPktsRate; 

        private ushort egrPktsSpct = (ushort)0; 

        private string egrPktsThr; 

        private long egrPktsTr = (long)0; 

        private ushort index; 

        private ulong ingrPktsCum = (ulong)0; 

        private ulong ingrPktsPer = (ulong)0; 

        private double ingrPktsRate; 

        private ushort ingrPktsSpct = (ushort)0; 

        private string ingrPktsThr; 

        private long ingrPktsTr = (long)0; 

        private uint lastCollOffset; 

        private string modTs; 

        private string repIntvEnd; 

        private string repIntvStart; 
        /// <summary>
        /// Bit mask of tracked fields in the first dirty word, four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        ///<summary>
        /// This method is used to mark the object dirty.
        ///<summary>
        public override void MarkDirty() 
        {
             // Setting the mask to 0xf flags the first four tracked fields as changed; the mask
             // width must match the fields this class tracks.
             dirtyMask0 = FLD_MASK0;
        }

        public ActrlRuleHitAgHist1d() 
        {
        }

        /// <summary>
        /// The parent link is set before the object is added to the parent's children, so the
        /// parent sees a child that already points back to it.
        /// </summary>
        public ActrlRuleHitAgHist1d(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public void AddChild(ManagedObject mo) 
        {
          // Children added here are written by childWriteXml after the attributes.
          child.Add(mo);
        }

        /// <summary>
        /// This method is used to put the object properties into an XML writer.
        /// 
        /// It is a wrapper method on WriteXml(System.Xml.XmlWriter, String)
        /// <summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "actrlRuleHitAgHist1d",option);
        }

        ///<summary>
        /// This method is used to put the object properties into an XML writer.
        /// 
        /// This method writes the properties of the individual object into the XML object -- therefore, this
        /// method must be called for every MO that will be sent to APIC as a part of an object subtree.
        /// <summary>
        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its element, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

             // Every attribute is written only in All mode; in Dirty mode the element is emitted
             // empty of attributes apart from its children, because all properties here except
             // status are read-only.
             if (option == WriteXmlOption.All)
              w.WriteAttributeString("childAction", childAction);

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("dn", dn);

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("egrPktsThr", egrPktsThr);

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("index", XmlConvert.ToString(index));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("ingrPktsThr", ingrPktsThr);

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("modTs", modTs);

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("repIntvEnd", repIntvEnd);

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("repIntvStart", repIntvStart);

            // Same derivation as on load: with no rn but a dn of "a/b/HDactrlRuleHitAg1d-3", the
            // written rn is "HDactrlRuleHitAg1d-3".
            if (option == WriteXmlOption.All)
              w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

             if (option == WriteXmlOption.All)
              w.WriteAttributeString("status", status);

             // Children are written before the end tag so they nest inside this element.
             childWriteXml(w, option);
             w.WriteEndElement();
        }

        /// <summary>
        /// This method is used to read an object from XML format.
        /// 
        /// This method loads the object properties from the XML into the object -- therefore, this
        /// method must be called for every MO that will be sent to APIC as a part of an object subtree.
        /// <summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader is
            // positioned on an attribute the property no longer describes the element.
            bool isempty=r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;

                        case "egrPktsTr":
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;

                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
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
                            // When the controller sends an empty rn, it is derived from the text
                            // after the last slash of dn; this only works if dn was read earlier
                            // in the same element, since attributes are handled in document order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        // Unknown attribute names are preserved under a capitalized key, so
                        // attributes this class does not model still survive a load.
                        default:
                             xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                             break;
                    }
                }
                catch(Exception)
                {
                             xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if(isempty) return;

            // Each child element is created by its tag name and loads itself recursively; the
            // child's own load consumes through its end tag, so the next EndElement seen here
            // closes this object.
            while (r.Read())
            {
                 if (r.NodeType == XmlNodeType.EndElement)
                     return;
                 if (r.NodeType != XmlNodeType.Element)
                     continue;

                 // The cast assumes the factory returns an AciBase for every tag name that can
                 // appear under this element.
                 AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
                 child.Add(_child);
                 _child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // The relative name follows the naming pattern in Meta, with index as the only naming
            // property; index 7 gives "HDactrlRuleHitAg1d-7".
            return string.Format("HDactrlRuleHitAg1d-{0}",index.ToString());
}
        public string MakePDn() 
        {
            // This object has no parent name pattern, so the parent DN is the literal text "None".
            return string.Format("None");
        }
    }
}
