/*
 * Holds one set of counter and timing statistics that is filled only by parsing an XML element and
 * can be written back out as XML. LoadFromXml copies each known attribute into a typed field and
 * parks unknown or unparsable attributes in xtraProperty. It then builds child objects for nested
 * elements through ClassFactory and loads them in turn. WriteXml writes the same attribute names
 * in alphabetical order, consults the dirty state for WriteXmlOption.Dirty, and passes the
 * children to childWriteXml. The static Meta and per-property metas describe the element name,
 * property types, access and value patterns, while MarkDirty, FLD_MASK0 and propertyMaskIndex feed
 * the dirty-mask bookkeeping.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
namespace Calranex.Aci
{
  /// <summary>
  /// Besides its own fields, the class reads and writes dn, rn, status, child, xtraProperty and
  /// dirtyMask0. None of these is declared in this class, so they come from a base type.
  /// </summary>
  public class InfraClusterStats5min : ManagedObject
      {
        /// <summary>
        /// Each field mirrors one XML attribute of the same name, and its C# type sets the range
        /// LoadFromXml accepts. The uint fields take 0 to 4294967295, so a negative or larger value
        /// fails to parse.
        /// </summary>
        private uint a2uCountAvg;
        private uint a2uCountBase;
        private uint a2uCountCum;
        private uint a2uCountLast;
        private uint a2uCountMax;
        private uint a2uCountMin;
        private uint a2uCountPer;
        private double a2uCountRate;
        private ushort a2uCountSpct;
        private string a2uCountThr;
        /// <summary>
        /// a2uCountTr is the only signed a2u field, so it is the only one that can load a negative
        /// value.
        /// </summary>
        private int a2uCountTr;
        private uint a2uCountTrBase;
        /// <summary>
        /// childAction is written and read like the other attributes, but it has no property meta
        /// in Meta, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, so values above 65535 fail to load.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The uTime counters are mostly byte and accept only 0 to 255. uTimeTr is sbyte (-128 to
        /// 127) and uTimeTtl is long, so the total can exceed the per-sample fields by far.
        /// </summary>
        private byte uTimeAvg;
        private byte uTimeLast;
        private byte uTimeMax;
        private byte uTimeMin;
        private ushort uTimeSpct;
        private string uTimeThr;
        private sbyte uTimeTr;
        private byte uTimeTrBase;
        private long uTimeTtl;
    

      
        	/// <summary>
        	/// Leaves every field at 0 or null and attaches to no parent; the values arrive only
        	/// through LoadFromXml.
        	/// </summary>
        	public InfraClusterStats5min() {
        }

        /// <summary>
        /// Records pMo as the parent first and then registers this object with pMo, so both
        /// directions of the link exist once construction ends. A null pMo cannot work, since
        /// pMo.AddManagedObject is called on it.
        /// </summary>
        public InfraClusterStats5min(ManagedObject pMo)
        
        {SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        
        }

          
  /// <summary>
  /// Assigns rather than ORs: dirtyMask0 becomes exactly 0xf, so the low four bits are set and any
  /// higher bits already in the word are cleared.
  /// </summary>
  public override void MarkDirty() 
	{
   dirtyMask0 = FLD_MASK0;
   }
                
        /// <summary>
        /// Every property of this class is get-only, so callers cannot change the statistics. The
        /// values change only when LoadFromXml parses new attributes.
        /// </summary>
        public uint A2uCountAvg
        {
                 get { return a2uCountAvg; }
        }
        
        public uint A2uCountBase
        {
                 get { return a2uCountBase; }
        }
        
        public uint A2uCountCum
        {
                 get { return a2uCountCum; }
        }
        
        public uint A2uCountLast
        {
                 get { return a2uCountLast; }
        }
        
        public uint A2uCountMax
        {
                 get { return a2uCountMax; }
        }
        
        public uint A2uCountMin
        {
                 get { return a2uCountMin; }
        }
        
        public uint A2uCountPer
        {
                 get { return a2uCountPer; }
        }
        
        public double A2uCountRate
        {
                 get { return a2uCountRate; }
        }
        
        public ushort A2uCountSpct
        {
                 get { return a2uCountSpct; }
        }
        
        public string A2uCountThr
        {
                 get { return a2uCountThr; }
        }
        
        public int A2uCountTr
        {
                 get { return a2uCountTr; }
        }
        
        public uint A2uCountTrBase
        {
                 get { return a2uCountTrBase; }
        }
        
        /// <summary>
        /// Narrower visibility than the other getters; GetChildAction below returns the same value.
        /// </summary>
        protected internal string ChildAction
        {
                 get { return childAction; }
        }
        
        public ushort Cnt
        {
                 get { return cnt; }
        }
        
        public uint LastCollOffset
        {
                 get { return lastCollOffset; }
        }
        
        public string ModTs
        {
                 get { return modTs; }
        }
        
        public string RepIntvEnd
        {
                 get { return repIntvEnd; }
        }
        
        public string RepIntvStart
        {
                 get { return repIntvStart; }
        }
        
        public byte UTimeAvg
        {
                 get { return uTimeAvg; }
        }
        
        public byte UTimeLast
        {
                 get { return uTimeLast; }
        }
        
        public byte UTimeMax
        {
                 get { return uTimeMax; }
        }
        
        public byte UTimeMin
        {
                 get { return uTimeMin; }
        }
        
        public ushort UTimeSpct
        {
                 get { return uTimeSpct; }
        }
        
        public string UTimeThr
        {
                 get { return uTimeThr; }
        }
        
        /// <summary>
        /// Signed, unlike the other uTime properties, so it can report values below zero.
        /// </summary>
        public sbyte UTimeTr
        {
                 get { return uTimeTr; }
        }
        
        public byte UTimeTrBase
        {
                 get { return uTimeTrBase; }
        }
        
        public long UTimeTtl
        {
                 get { return uTimeTtl; }
        }
        

          
  		/// <summary>
  		/// Casts mo to AciBase before storing it in child, so a ManagedObject that is not an
  		/// AciBase throws InvalidCastException and nothing is added. Unlike the parent constructor,
  		/// this does not set a parent on mo.
  		/// </summary>
  		public void AddChild(ManagedObject mo)
		{
		     child.Add((AciBase)mo);
		}
		

				
        /// <summary>
        /// Method returns the value of field ChildAction
        /// </summary>
        protected internal string GetChildAction()
        {
         return ChildAction;
        }

        /// <summary>
        /// Uses infraClusterStats5min as the element name, the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
        	WriteXml(w,"infraClusterStats5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        	
         // With WriteXmlOption.Dirty on a clean object nothing is written at all: no empty
         // element, and the children are skipped too.
         if (option==WriteXmlOption.Dirty && !IsDirty())
         {
         	return;
         }
        	
         // From here on every attribute is guarded by option==WriteXmlOption.All. For Dirty, or
         // any other option, the element is written with no attributes, and only childWriteXml
         // adds content.
         w.WriteStartElement(localName);
         
            if (option==WriteXmlOption.All)           
            {
            	// Numeric fields go through XmlConvert.ToString, which gives culture-independent
            	// text in the same form that the XmlConvert.To… calls in LoadFromXml parse back.
            	w.WriteAttributeString("a2uCountAvg", System.Xml.XmlConvert.ToString(a2uCountAvg));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountBase", System.Xml.XmlConvert.ToString(a2uCountBase));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountCum", System.Xml.XmlConvert.ToString(a2uCountCum));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountLast", System.Xml.XmlConvert.ToString(a2uCountLast));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountMax", System.Xml.XmlConvert.ToString(a2uCountMax));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountMin", System.Xml.XmlConvert.ToString(a2uCountMin));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountPer", System.Xml.XmlConvert.ToString(a2uCountPer));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountRate", System.Xml.XmlConvert.ToString(a2uCountRate));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountSpct", System.Xml.XmlConvert.ToString(a2uCountSpct));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	// String fields are written as stored, with no check against the patterns in their
            	// property metas.
            	w.WriteAttributeString("a2uCountThr", a2uCountThr);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountTr", System.Xml.XmlConvert.ToString(a2uCountTr));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("a2uCountTrBase", System.Xml.XmlConvert.ToString(a2uCountTrBase));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("childAction", childAction);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	// dn, rn and status come from the base type but are placed among this class's own
            	// attributes in alphabetical order.
            	w.WriteAttributeString("dn", dn);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("modTs", modTs);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	// When rn is empty but dn is set, rn is derived from dn. The pattern tracks
            	// bracket depth with the balancing group d and matches from the start up to the
            	// last '/' outside square brackets, and that prefix is removed. For dn
            	// "a/b[c/d]/e" the result is "e"; for "a/[b/c]" it is "[b/c]". A dn with no '/'
            	// outside brackets does not match and is written whole. The rn field itself is not
            	// changed.
            	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) & !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("status", status);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeAvg", System.Xml.XmlConvert.ToString(uTimeAvg));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeLast", System.Xml.XmlConvert.ToString(uTimeLast));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeMax", System.Xml.XmlConvert.ToString(uTimeMax));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeMin", System.Xml.XmlConvert.ToString(uTimeMin));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeSpct", System.Xml.XmlConvert.ToString(uTimeSpct));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeThr", uTimeThr);
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeTr", System.Xml.XmlConvert.ToString(uTimeTr));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeTrBase", System.Xml.XmlConvert.ToString(uTimeTrBase));
            }
            
            if (option==WriteXmlOption.All)           
            {
            	w.WriteAttributeString("uTimeTtl", System.Xml.XmlConvert.ToString(uTimeTtl));
            }
            
  			// childWriteXml receives the same option, and its output lands between the start tag
  			// and WriteEndElement. All attributes must already be written at this point, because
  			// an XmlWriter cannot add attributes after element content has started.
  			childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// r must be positioned on this element's start tag, since the method reads its emptiness
        /// and attributes from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving onto the attributes, because on an attribute
            // node the reader no longer reports it. The saved value decides at the end whether
            // child elements follow.
            bool isEmptyElement = r.IsEmptyElement;
            // The same Acihandle is passed on to every child loaded below, so the whole subtree
            // shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Matching is by exact, case-sensitive attribute name. Each known name is parsed
                // into its field's type, so an out-of-range or non-numeric value throws and is
                // handled by the catch below.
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
                        a2uCountRate = XmlConvert.ToDouble(r.Value);
                        break;
                    
                    case "a2uCountSpct":
                        a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    case "a2uCountThr":
                        a2uCountThr = r.Value;
                        break;
                    
                    case "a2uCountTr":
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
                        // This is the same dn-based derivation as in WriteXml, applied when the rn
                        // attribute is present but empty. It can use only a dn read from an
                        // earlier attribute or set before the call. If rn comes before dn in the
                        // element, rn stays as the empty string.
                        rn = string.IsNullOrEmpty(r.Value) & !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    
                    case "status":
                        status = r.Value;
                        break;
                    
                    case "uTimeAvg":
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
                        uTimeTr = XmlConvert.ToSByte(r.Value);
                        break;
                    
                    case "uTimeTrBase":
                        uTimeTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    
                    case "uTimeTtl":
                        uTimeTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    

                        default:                         
                            // Attributes this class does not know are kept rather than dropped,
                            // under the key Utils.FirstCharUpper makes from the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),  r.Value);
                        break;
                    }
                }
                catch 
                {
                	// Any exception while handling an attribute stores the raw text in
                	// xtraProperty through the indexer instead. For example, uTimeAvg="300"
                	// overflows a byte in XmlConvert.ToByte and so ends up under the UTimeAvg key.
                	// The typed field keeps whatever it held before (0 on a new object), and the
                	// loop goes on with the next attribute.
                	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
              
  			      // A self-closing element has no content, so the method returns without calling
  			      // Read; the reader is not advanced past this element's own tag.
  			      if (isEmptyElement) return;
                
              // The first end tag met is taken as this element's own. Each child's LoadFromXml
              // must therefore stop on that child's end tag, or on its start tag if the child is
              // empty; otherwise an end tag inside a child would end this loop early.
              while (r.Read())
              {
                if(r.NodeType==XmlNodeType.EndElement)
                  return;
                
                // Text, whitespace and comment nodes between child elements are skipped.
                if(r.NodeType!=XmlNodeType.Element) continue;
                   
                // The element name picks the class through ClassFactory.CreateObject, and the
                // result is cast to AciBase, so an object of another type throws
                // InvalidCastException. The child is added before it is loaded, so if its load
                // throws it remains in child, partly filled, and the exception leaves this method.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
              }
              return;
            }
          
        /// <summary>
        /// Always returns the fixed text "None". string.Format with no arguments returns its format
        /// string unchanged, and no field of this object is used.
        /// </summary>
        public string MakePDn()
        {
        return string.Format("None");
        }
    
        /// <summary>
        /// Holds the same two privileges that are passed to Meta, but as a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new[]{"admin","fabric-equipment"};
    
    /// <summary>
    /// There is one meta per serialized property except childAction. Each pairs the C# property
    /// name with the XML attribute name and the field's type. All are ReadOnly except StatusMeta.
    /// </summary>
    public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountBaseMeta = new AciPropertyMeta("A2uCountBase", "a2uCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountLastMeta = new AciPropertyMeta("A2uCountLast", "a2uCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Allows a comma-separated list of names from the fixed set shown: up to 57 "name," repeats
    /// followed by an optional last name, so at most 58 names. Both parts are optional, so an empty
    /// string and a trailing comma such as "avgLow," also fit.
    /// </summary>
    public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta A2uCountTrBaseMeta = new AciPropertyMeta("A2uCountTrBase", "a2uCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// DnMeta and RnMeta are the only metas with numbers, 0 and 256, in the two slots that are null
    /// in all the others.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Expects a four-digit year, two-digit month 01-12, day 00-31, 'T', hour 00-23, minute and
    /// second 00-59, then an optional three-digit fraction after '.' and an optional offset. Only a
    /// '+' offset is covered. ModTsMeta is also the only meta with entries in the first string
    /// array, "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Status is the only writable property. Its pattern allows up to three of created, modified
    /// and deleted, comma-separated, or an empty value.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeLastMeta = new AciPropertyMeta("UTimeLast", "uTimeLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeTrBaseMeta = new AciPropertyMeta("UTimeTrBase", "uTimeTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UTimeTtlMeta = new AciPropertyMeta("UTimeTtl", "uTimeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// Describes the class as a whole: C# name, the XML element name that WriteXml uses, a third
    /// identifier, OutputOnly access, the same privileges as AccessPrivilege, and the 29 property
    /// metas. Static fields initialize in text order, so this must stay below the metas it lists,
    /// or the array would hold nulls.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStats5min", "infraClusterStats5min", "CDinfraClusterStats5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new[]{"admin","fabric-equipment"}, new AciPropertyMeta[]{A2uCountAvgMeta,A2uCountBaseMeta,A2uCountCumMeta,A2uCountLastMeta,A2uCountMaxMeta,A2uCountMinMeta,A2uCountPerMeta,A2uCountRateMeta,A2uCountSpctMeta,A2uCountThrMeta,A2uCountTrMeta,A2uCountTrBaseMeta,CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UTimeAvgMeta,UTimeLastMeta,UTimeMaxMeta,UTimeMinMeta,UTimeSpctMeta,UTimeThrMeta,UTimeTrMeta,UTimeTrBaseMeta,UTimeTtlMeta});
	
	    
    /// <summary>
    /// 0xf covers exactly the four lowest bits; this is the value MarkDirty puts into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = (uint)0xfu;
/// <summary>
/// Lists all 30 attribute names that WriteXml and LoadFromXml handle, including childAction, and
/// maps every one of them to 0. A property added to the class needs an entry here as well as in
/// both XML methods.
/// </summary>
private static Dictionary<string, int > propertyMaskIndex = new Dictionary<string, int> {
          { "a2uCountAvg", 0 },
    { "a2uCountBase", 0 },
    { "a2uCountCum", 0 },
    { "a2uCountLast", 0 },
    { "a2uCountMax", 0 },
    { "a2uCountMin", 0 },
    { "a2uCountPer", 0 },
    { "a2uCountRate", 0 },
    { "a2uCountSpct", 0 },
    { "a2uCountThr", 0 },
    { "a2uCountTr", 0 },
    { "a2uCountTrBase", 0 },
    { "childAction", 0 },
    { "cnt", 0 },
    { "dn", 0 },
    { "lastCollOffset", 0 },
    { "modTs", 0 },
    { "repIntvEnd", 0 },
    { "repIntvStart", 0 },
    { "rn", 0 },
    { "status", 0 },
    { "uTimeAvg", 0 },
    { "uTimeLast", 0 },
    { "uTimeMax", 0 },
    { "uTimeMin", 0 },
    { "uTimeSpct", 0 },
    { "uTimeThr", 0 },
    { "uTimeTr", 0 },
    { "uTimeTrBase", 0 },
    { "uTimeTtl", 0 },
  
      };
  
	}
}
