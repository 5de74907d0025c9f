using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;


namespace Calranex.Aci
{
	/// <summary>
	/// Aci Meta Managed Object class.
	/// Managed object One Hour Health Stats.
	/// <summary>
	public class FabricNodeHealth1h : ManagedObject
	{
		/// <summary>
		/// constructor
		/// </summary>
		public FabricNodeHealth1h()                                          
		{
		}
                /// <summary>
                /// Creates the object as a child of the given parent object
                /// </summary>
        /// <param name="pMo"></param>
        public FabricNodeHealth1h(Calranex.Aci.ManagedObject pMo)               
                {    SetParentManagedObject(pMo);  
                     pMo.AddManagedObject(this);
                }
		// readwrite properties
		#region Property Getters
		
		///<summary>
		///childAction	=	 
		///</summary>
		protected internal string ChildAction {     
			// This is visible inside the assembly and to derived types only. It is filled from the
			// childAction attribute when loaded.
			get {
				return childAction;
			}
		}
						
		///<summary>
		///cnt	=	Stats count.
		///</summary>
		public ushort Cnt {     
			// This is the count of samples in the hour, limited to 0 to 65535 by the field type.
			get {
				return cnt;
			}
		}
						
		///<summary>
		///healthAvg	=	Health level average.
		///</summary>
		public byte HealthAvg {     
			get {
				return healthAvg;
			}
		}
						
		///<summary>
		///healthLast	=	Health level last reported.
		///</summary>
		public byte HealthLast {     
			get {
				return healthLast;
			}
		}
						
		///<summary>
		///healthMax	=	Health level maximum.
		///</summary>
		public byte HealthMax {     
			get {
				return healthMax;
			}
		}
						
		///<summary>
		///healthMin	=	Health level minimum.
		///</summary>
		public byte HealthMin {     
			get {
				return healthMin;
			}
		}
						
		///<summary>
		///healthSpct	=	Health level suspect.
		///</summary>
		public ushort HealthSpct {     
			get {
				return healthSpct;
			}
		}
						
		///<summary>
		///healthThr	=	Single threshold event occurrence.
		///</summary>
		public string HealthThr {     
			// This holds comma-separated threshold names as raw text. It is not split or checked
			// against HealthThrMeta's pattern when loaded.
			get {
				return healthThr;
			}
		}
						
		///<summary>
		///healthTr	=	Health level trend.
		///</summary>
		public sbyte HealthTr {     
			// A signed value, so it can be negative. Its range is -128 to 127.
			get {
				return healthTr;
			}
		}
						
		///<summary>
		///healthTrBase	=	Relative health change level. This is used to detect change fluctuations cross multiple threshold bands.
		///</summary>
		public byte HealthTrBase {     
			get {
				return healthTrBase;
			}
		}
						
		///<summary>
		///healthTtl	=	Health level total.
		///</summary>
		public long HealthTtl {     
			// This is a 64-bit total, unlike the byte-sized average, minimum and maximum.
			get {
				return healthTtl;
			}
		}
						
		///<summary>
		///lastCollOffset	=	The last collection time, in seconds, from the start of the sampling interval.
		///</summary>
		public uint LastCollOffset {     
			// This is the offset in seconds, as an unsigned 32-bit value.
			get {
				return lastCollOffset;
			}
		}
						
		///<summary>
		///modTs	=	When the MO was created.
		///</summary>
		public string ModTs {     
			// This is kept as the raw controller text. ModTsMeta also allows the constants
			// "defaultValue" and "never" besides a timestamp.
			get {
				return modTs;
			}
		}
						
		///<summary>
		///repIntvEnd	=	The time when the current reporting interval ended.
		///</summary>
		public string RepIntvEnd {     
			// This is the raw timestamp text and is not parsed into a DateTime.
			get {
				return repIntvEnd;
			}
		}
						
		///<summary>
		///repIntvStart	=	The time when the current reporting interval started.
		///</summary>
		public string RepIntvStart {     
			get {
				return repIntvStart;
			}
		}
						#endregion
		
		#region Add Child MO
 /// <summary>
 /// Adds child Mo to the current Mo
 /// </summary>
 /// <param name="mo">Mo which need to be added as child
 ///                 pass a null value for grand child</param>           	
		public void AddChild(Calranex.Aci.ManagedObject mo)
		{
			// The child is appended with no null or duplicate check. Whatever is passed is written
			// later by childWriteXml.
			child.Add(mo);
		
		} 
		#endregion
	
		
		# region Write XML API
		/// <summary>
		/// Writes to XmlWriter
		/// </summary>
		/// <param name="w">XmlWriter where XML is to be written
		///                 for example if XmlWriter instance is StringWriter then managed object is written to String writer</param>
		/// <param name="option">To perform full write or dirty write,
		///                      By default it is to perform full write
		///                      if user calls with option WriteXmlOption.Dirty
		///                      only those attributes will be written which have some values
		///                      </param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			// This tag name matches the XML name in Meta and the case labels the parser expects.
			WriteXml(w, "fabricNodeHealth1h", option);
		
		} 
		# endregion
	
		
		# region Write XML API
		/// <summary>
		/// Writes to XmlWriter
		/// </summary>
		/// <param name="w">XmlWriter where XML is to be written
		///                 for example if XmlWriter instance is StringWriter then managed object is written to String writer</param>
		/// <param name="localName">localName is local response expected of XML</param>
		/// <param name="option">To perform full write or dirty write,
		///                      By default it is to perform full write
		///                      if user calls with option WriteXmlOption.Dirty
		///                      only those attributes will be written which have some values
		///                      </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
    			    // With the Dirty option, an object that is not dirty writes nothing at all,
    			    // not even an empty element, and its children are skipped too.
    			    if((option == WriteXmlOption.Dirty) && (!IsDirty()))
    			     {
                                return;
                             }
			
			w.WriteStartElement(localName);
			// Every attribute below is written only for the All option. A Dirty write of a dirty
			// object therefore produces the bare element plus whatever the children write.
			if(option == WriteXmlOption.All)
				{			
					// childAction is written only here. It is not listed in Meta, and LoadFromXml
					// still reads it.
					w.WriteAttributeString("childAction", childAction );
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("dn", dn );
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthLast", XmlConvert.ToString(healthLast));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthThr", healthThr );
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthTrBase", XmlConvert.ToString(healthTrBase));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("healthTtl", XmlConvert.ToString(healthTtl));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("modTs", modTs );
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("repIntvEnd", repIntvEnd );
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("repIntvStart", repIntvStart );
				}
			if(option == WriteXmlOption.All)
				{			
					// When rn is empty but dn is set, rn is taken from dn. The pattern strips
					// everything up to the last slash, so a dn of "a/b/c" gives "c". A dn with
					// no slash is returned unchanged.
					w.WriteAttributeString("rn",
                                        String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ?
                                        Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
			if(option == WriteXmlOption.All)
				{			
					w.WriteAttributeString("status", status );
				}
			// Children are written before the end element, so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		} 
		# endregion
		
		
		#region Load XML API
		/// <summary>
		/// Parses XML, 
		/// Initialises the attributes for managed object based on XML, 
		/// Creates child managed object and Handlers and 
		/// adds them to child collection 
		/// </summary>
		/// <param name="r">XmlReader</param>
		/// <param name="Acihandle">Handle from which current target is qureid</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
                        // This must be read before moving through the attributes, because once the
                        // reader sits on an attribute, IsEmptyElement no longer describes the
                        // element.
                        bool empty = r.IsEmptyElement;
			// The handle is stored before parsing, so it is already set when child objects are
			// created and loaded with it.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
				{
					// A value that fails to convert, whether from bad format or overflow, is not
					// lost. It goes into xtraProperty under its upper-cased name, and the typed
					// field keeps its earlier value.
					try
						{					
							switch(r.Name)
								{					
									case "childAction":   
										childAction = r.Value;
										break;
									case "cnt":   
										// XmlConvert throws if the text is not an integer or falls
										// outside 0 to 65535, so "70000" ends up in the catch
										// below. CntMeta states a wider range than this field can
										// hold.
										cnt = XmlConvert.ToUInt16(r.Value);
										break;
									case "dn":   
										dn = r.Value;
										break;
									case "healthAvg":   
										healthAvg = XmlConvert.ToByte(r.Value);
										break;
									case "healthLast":   
										healthLast = XmlConvert.ToByte(r.Value);
										break;
									case "healthMax":   
										healthMax = XmlConvert.ToByte(r.Value);
										break;
									case "healthMin":   
										healthMin = XmlConvert.ToByte(r.Value);
										break;
									case "healthSpct":   
										healthSpct = XmlConvert.ToUInt16(r.Value);
										break;
									case "healthThr":   
										healthThr = r.Value;
										break;
									case "healthTr":   
										// healthTr is signed, so negative trend values from -128
										// to 127 parse. Values outside that range throw and are
										// kept as raw text instead.
										healthTr = XmlConvert.ToSByte(r.Value);
										break;
									case "healthTrBase":   
										healthTrBase = XmlConvert.ToByte(r.Value);
										break;
									case "healthTtl":   
										// This reads the value as a 64-bit integer, so a large
										// total does not overflow.
										healthTtl = XmlConvert.ToInt64(r.Value);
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
										// The fallback from dn works only if the dn attribute came
										// earlier in the element. If rn arrives first, an empty rn
										// stays empty.
										rn = (String.IsNullOrEmpty(r.Value)
                                        && !String.IsNullOrEmpty(dn)) 
                                        ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
										break;
									case "status":   
										status = r.Value;
										break;
									default: 
										// Attributes this class does not know are kept as text
										// under the name with its first letter upper-cased, so
										// nothing from the reply is dropped.
										xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
										break;
								}
						}
					catch 
						{
							xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					   
						}
				}
				// A self-closing element has no end tag and no children. Reading on from here
				// would consume nodes that belong to the parent.
				if(empty)
					{
						return;
					}
				while(r.Read())
					{   
						// The first end tag seen here closes this element. Each child's
						// LoadFromXml consumes its own subtree, including its end tag, before
						// control returns.
						if(r.NodeType == XmlNodeType.EndElement)
							{
							return;
					       
							}					
						// Text, whitespace, comments and other non-element nodes between children
						// are skipped.
						if(r.NodeType != XmlNodeType.Element)
							{
							continue;
					       
							}
						// Each child element is created by its tag name, added to the children
						// before it loads, and loaded with the same handle as this object.
						AciBase a = ClassFactory.CreateObject(r.Name);
						child.Add(a);
						a.LoadFromXml(r, Acihandle);
					}
		} 
		#endregion

	
		public string MakePDn()
		{
                          // The parent dn is always the constant "sys". No field of this object
                          // affects it.
                          return String.Format("sys");
					
		}
		/// <summary>
		/// This hides the base member of the same name, so which array a caller gets depends on the
		/// static type used to access it.
		/// </summary>
		public new static string[] AccessPrivilege = { "admin" };
		#region Managed Object Property Meta
		                /// <summary>
                /// PropertyMeta for Cnt
                /// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
			"Cnt",                   
			"cnt",              
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for Dn
                /// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",                   
			"dn",              
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthAvg
                /// </summary>
		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta(
			"HealthAvg",                   
			"healthAvg",              
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthLast
                /// </summary>
		public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta(
			"HealthLast",                   
			"healthLast",              
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthMax
                /// </summary>
		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta(
			"HealthMax",                   
			"healthMax",              
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthMin
                /// </summary>
		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta(
			"HealthMin",                   
			"healthMin",              
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthSpct
                /// </summary>
		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta(
			"HealthSpct",                   
			"healthSpct",              
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthThr
                /// </summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta(
			"HealthThr",                   
			"healthThr",              
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthTr
                /// </summary>
		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta(
			"HealthTr",                   
			"healthTr",              
			typeof(sbyte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthTrBase
                /// </summary>
		public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta(
			"HealthTrBase",                   
			"healthTrBase",              
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for HealthTtl
                /// </summary>
		public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta(
			"HealthTtl",                   
			"healthTtl",              
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for LastCollOffset
                /// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
			"LastCollOffset",                   
			"lastCollOffset",              
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for ModTs
                /// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",                   
			"modTs",              
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[]{ "defaultValue","never"},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for RepIntvEnd
                /// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
			"RepIntvEnd",                   
			"repIntvEnd",              
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for RepIntvStart
                /// </summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
			"RepIntvStart",                   
			"repIntvStart",              
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for Rn
                /// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",                   
			"rn",              
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[]{},
			new string[] { "0-4294967295" }
			);
		                /// <summary>
                /// PropertyMeta for Status
                /// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",                   
			"status",              
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[]{},
			new string[] { "0-4294967295" }
			);
		#endregion
 
		#region Meta Data for Class FabricNodeHealth1h
		/// <summary>
		/// The class is marked OutputOnly, and every property except Status is ReadOnly. Values
		/// come only from LoadFromXml, and no setter exists to change them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FabricNodeHealth1h",               
			"fabricNodeHealth1h",              
			"CDfabricNodeHealth1h", 
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[]{},
			new string[]{ "admin" },
			new AciPropertyMeta[] {
				CntMeta,
				DnMeta,
				HealthAvgMeta,
				HealthLastMeta,
				HealthMaxMeta,
				HealthMinMeta,
				HealthSpctMeta,
				HealthThrMeta,
				HealthTrMeta,
				HealthTrBaseMeta,
				HealthTtlMeta,
				LastCollOffsetMeta,
				ModTsMeta,
				RepIntvEndMeta,
				RepIntvStartMeta,
				RnMeta,
				StatusMeta
			}
		);
		#pragma warning disable 0169
				private static Dictionary<string, int> propertyIndex;
		#pragma warning restore 0169
		#endregion
		#region Private Fields
		#pragma warning disable 0169, 0414
		private string childAction;
		private ushort cnt;
		private byte healthAvg;
		private byte healthLast;
		private byte healthMax;
		private byte healthMin;
		private ushort healthSpct;
		private string healthThr;
		private sbyte healthTr;
		private byte healthTrBase;
		private long healthTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		#pragma warning restore 0169, 0414
		/// <summary>
		/// Shift binds tighter than |, so this is 1|2|4|8 = 15: the low four bits set. Adding a
		/// term such as (uint)1 &lt;&lt; 4 sets a fifth bit (16), giving 31.
		/// </summary>
		private const uint FLD_MASK0 = (uint)1 << 0
		                                       | (uint)1 << 1
		                                       | (uint)1 << 2
		                                       | (uint)1 << 3;
		#endregion

		/// <summary>
  	        /// To Mark all the property of a given managed object as dirty
                /// <summary>
		public override void MarkDirty()
		{
			// This replaces the whole mask with the four bits of FLD_MASK0 instead of OR-ing them
			// in, so any other bit already set in dirtyMask0 is cleared.
			dirtyMask0 = FLD_MASK0;
		}
	}
}
