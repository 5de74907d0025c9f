/*
 * Maps one XML element with tag eqptPsPowerHist5min to a managed object whose values can only be
 * read from code. LoadFromXml fills the fields from the element's attributes and builds nested
 * objects through ClassFactory. WriteXml writes the fields back as attributes and then writes the
 * children. The static AciPropertyMeta fields describe each attribute's type, access and allowed
 * pattern, and Meta gathers them with the rn format that MakeRn fills from index. Within this
 * class, LoadFromXml is the only code that assigns the fields, and MarkDirty sets the mask that
 * IsDirty checks when WriteXml is asked for dirty output only.
 */
using System;
using System.Collections.Generic;
using Calranex.Aci;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;


namespace Calranex.Aci {
    /// <summary>
    /// A record of power readings in two parallel groups, drawn and supplied, each with avg, max,
    /// min, spct, thr and tr values, plus a count, a collection offset and the start and end of the
    /// reporting interval; ManagedObject provides dn, rn, status, the child list and the dirty mask
    /// used here.
    /// </summary>
    public class EqptPsPowerHist5min : ManagedObject {
        
        /// <summary>
        /// Leaves every field at its default, with null strings and zero numbers, until LoadFromXml
        /// assigns them.
        /// </summary>
        public EqptPsPowerHist5min() {
        }

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent and then adds itself to
        /// pMo's managed objects, so pMo must not be null.
        /// </summary>
        public EqptPsPowerHist5min(ManagedObject pMo) {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Lists the same three privilege names that Meta receives, but Meta is built from its own
        /// array literal, so changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };
        
        /// <summary>
        /// Each meta gives the property name, the XML attribute name, the CLR type used when
        /// parsing, the class version and the access type; every one here carries the same range
        /// string, whatever its CLR type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        /// <summary>
        /// Dn and Rn are the only metas that pass the two numeric arguments 0 and 256; all other
        /// metas pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names with no trailing comma: up
        /// to 57 names each followed by a comma, then one optional final name, so at most 58 names;
        /// "avgMajor,maxCrit" matches, and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        /// <summary>
        /// Index is the only property with Naming access, and MakeRn builds the relative name from
        /// it alone.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        /// <summary>
        /// The pattern takes a timestamp such as 2000-01-31T23:59:59.123+05:30, where the
        /// three-digit fraction and the +hh:mm offset are both optional; this meta also lists the
        /// two named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});        
        /// <summary>
        /// Status is the only property marked ReadWrite; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        /// <summary>
        /// Uses the same threshold-name list pattern as DrawnThrMeta, so it also allows up to 58
        /// names.
        /// </summary>
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});        
        

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, which sets its four lowest bits.
        /// </summary>
        internal const uint FLD_MASK0 = (uint)15;
        private static Dictionary<string,int> propertyIndex = null;
        
        /// <summary>
        /// Flags the object as dirty, so that WriteXml with WriteXmlOption.Dirty no longer returns
        /// early for it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;        
        }
        

        /// <summary>
        /// Read from the childAction attribute and written back with all the other attributes, but
        /// not listed in Meta; it is exposed only through the protected internal ChildAction.
        /// </summary>
        internal string childAction; 
        
        /// <summary>
        /// LoadFromXml parses cnt with XmlConvert.ToUInt16, so a value above 65535 throws; the
        /// catch then stores the raw text in xtraProperty under "Cnt", and this field keeps its
        /// previous value.
        /// </summary>
        internal ushort cnt; 
        
        internal double drawnAvg; 
        
        internal double drawnMax; 
        
        internal double drawnMin; 
        
        internal ushort drawnSpct; 
        
        /// <summary>
        /// Kept as the raw attribute text; nothing in this class checks it against the DrawnThrMeta
        /// pattern.
        /// </summary>
        internal string drawnThr; 
        
        internal double drawnTr; 
        
        /// <summary>
        /// Parsed as UInt16 and used by MakeRn to build the relative name.
        /// </summary>
        internal ushort index; 
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295 and routes anything
        /// outside that range to xtraProperty.
        /// </summary>
        internal uint lastCollOffset; 
        
        /// <summary>
        /// The three timestamp fields are stored as unparsed strings, so an invalid date is kept as
        /// it is.
        /// </summary>
        internal string modTs; 
        
        internal string repIntvEnd; 
        
        internal string repIntvStart; 
        
        internal double suppliedAvg; 
        
        internal double suppliedMax; 
        
        internal double suppliedMin; 
        
        internal ushort suppliedSpct; 
        
        internal string suppliedThr; 
        
        internal double suppliedTr; 
        

        protected internal string ChildAction {
            get { return childAction; }
            
        }
        
        /// <summary>
        /// The public properties only return their backing fields and have no setters, so these
        /// values change only when LoadFromXml reads them.
        /// </summary>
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
        /// The class meta joins the XML tag, the rn template HDeqptPsPower5min-{index}, OutputOnly
        /// access, the three privileges and all 21 property metas in alphabetical order;
        /// childAction is the one serialized attribute missing from that list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPowerHist5min", "eqptPsPowerHist5min", "HDeqptPsPower5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[]{CntMeta,DnMeta,DrawnAvgMeta,DrawnMaxMeta,DrawnMinMeta,DrawnSpctMeta,DrawnThrMeta,DrawnTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,SuppliedAvgMeta,SuppliedMaxMeta,SuppliedMinMeta,SuppliedSpctMeta,SuppliedThrMeta,SuppliedTrMeta}); 

        /// <summary>
        /// Adds to the same child list that LoadFromXml fills and that childWriteXml writes; mo is
        /// cast to AciBase before it is stored.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo);}
        /// <summary>
        /// Uses the tag eqptPsPowerHist5min, which matches the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
           WriteXml(w, "eqptPsPowerHist5min", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, a clean object writes nothing, not even its children. A dirty
        /// object gets an element with no attributes, because every attribute is gated on All, but
        /// its children are still passed the same option. Any option other than All writes no
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
          if ((option==WriteXmlOption.Dirty && !IsDirty())) 
          {
              return;
          }
          // Attributes must all be written before childWriteXml, because XmlWriter does not allow
          // an attribute once child content has started on the element.
          w.WriteStartElement(localName);
          // A null string field such as childAction is passed to WriteAttributeString unchanged
          // and is written as an empty attribute value.
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("childAction", childAction); }
          // XmlConvert formats numbers without regard to the current culture, so a double such as
          // 12.5 is always written with a dot, and NaN and infinities are written as NaN and INF.
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("dn", dn); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("drawnThr", drawnThr); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("modTs", modTs); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("repIntvStart", repIntvStart); }
          if(option == WriteXmlOption.All)
          {
             // When rn is empty but dn is set, the rn value is taken from dn. The regex tracks
             // square-bracket depth with a balancing group and greedily removes everything up to
             // the last '/' that lies outside brackets. For example, "a/b/HDeqptPsPower5min-2"
             // gives "HDeqptPsPower5min-2", and "a/x-[p/q]" gives "x-[p/q]".
             w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
          }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("status", status); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct)); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("suppliedThr", suppliedThr); }
          if(option == WriteXmlOption.All)
          { w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr)); }

          // Children are written with the same option, so in dirty mode each child decides for
          // itself whether to appear.
          childWriteXml(w, option);

          w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element and then any nested elements, leaving the
        /// reader on this element's end tag, or on the element itself when it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
           // Must be read before the attribute loop: once the reader moves onto an attribute,
           // IsEmptyElement no longer describes the element.
           bool isEmpty = r.IsEmptyElement;
           SetHandle(Acihandle);
           // Attributes are handled in document order, with later duplicates overwriting earlier
           // ones. Known names go to their fields and unknown names go to xtraProperty under a
           // first-letter-uppercased key.
           while(r.MoveToNextAttribute()){
              try{
                 switch(r.Name){
                    case "childAction" :
                        childAction = r.Value;
                        break;
                    case "cnt" :
                        // A numeric parse failure, from bad format or overflow, is caught below,
                        // and the raw value is stored in xtraProperty instead of the field.
                        cnt = XmlConvert.ToUInt16( r.Value );
                        break;
                    case "dn" :
                        dn = r.Value;
                        break;
                    case "drawnAvg" :
                        drawnAvg = XmlConvert.ToDouble( r.Value );
                        break;
                    case "drawnMax" :
                        drawnMax = XmlConvert.ToDouble( r.Value );
                        break;
                    case "drawnMin" :
                        drawnMin = XmlConvert.ToDouble( r.Value );
                        break;
                    case "drawnSpct" :
                        drawnSpct = XmlConvert.ToUInt16( r.Value );
                        break;
                    case "drawnThr" :
                        drawnThr = r.Value;
                        break;
                    case "drawnTr" :
                        drawnTr = XmlConvert.ToDouble( r.Value );
                        break;
                    case "index" :
                        index = XmlConvert.ToUInt16( r.Value );
                        break;
                    case "lastCollOffset" :
                        lastCollOffset = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "modTs" :
                        modTs = r.Value;
                        break;
                    case "repIntvEnd" :
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart" :
                        repIntvStart = r.Value;
                        break;
                    case "rn" :
                        // The fallback uses whatever dn holds at this moment. If an empty rn
                        // attribute comes before the dn attribute, dn is still null or stale, so
                        // rn stays empty or is derived from the old dn.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status" :
                        status = r.Value;
                        break;
                    case "suppliedAvg" :
                        suppliedAvg = XmlConvert.ToDouble( r.Value );
                        break;
                    case "suppliedMax" :
                        suppliedMax = XmlConvert.ToDouble( r.Value );
                        break;
                    case "suppliedMin" :
                        suppliedMin = XmlConvert.ToDouble( r.Value );
                        break;
                    case "suppliedSpct" :
                        suppliedSpct = XmlConvert.ToUInt16( r.Value );
                        break;
                    case "suppliedThr" :
                        suppliedThr = r.Value;
                        break;
                    case "suppliedTr" :
                        suppliedTr = XmlConvert.ToDouble( r.Value );
                        break;
                    default :
                        // Uses Add, so this key must not already be present; if Add throws, the
                        // catch below writes the same value again through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                 }
              }
              catch (Exception ){
                  // Catches any exception from the switch, including failed numeric conversions,
                  // and keeps the unparsed text so that no attribute is silently lost; the field
                  // involved keeps its earlier value.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;            
              }
           }
           
           // An empty element such as <eqptPsPowerHist5min index="1"/> has no children and no end
           // tag, so reading further would consume the parent's content.
           if(isEmpty){return;}
           
          // Each child element is created by ClassFactory from its tag name and then loads itself
          // recursively. Because each child consumes its own subtree, the first EndElement seen
          // here is this element's own closing tag.
          while(r.Read()) {
              if(r.NodeType == XmlNodeType.EndElement){break;}
              // Text, whitespace and comments between children are skipped.
              if(r.NodeType != XmlNodeType.Element) {continue;}

              AciBase acb;
              acb = ClassFactory.CreateObject(r.Name);

              // The child is added to the list before it is loaded, so it remains in the list even
              // if its own LoadFromXml throws partway through.
              child.Add(acb);
              acb.LoadFromXml(r,Acihandle);
          }
        }
        
        /// <summary>
        /// Fills the {index} slot of Meta's rn template, so an index of 3 gives
        /// "HDeqptPsPower5min-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptPsPower5min-{0}",index.ToString());   
        }

        /// <summary>
        /// Always returns the literal text "None" and does not consult the parent or dn.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");    
        }

    }
    
}
