/*
 * A read-only managed object holding a fixed set of numeric and string health values. Its static
 * metadata registers 17 properties under one AciMoMeta. The private fields behind the getter-only
 * properties are filled from XML attributes in LoadFromXml and written back as attributes by
 * WriteXml. LoadFromXml must start on the element itself: it parses the attributes, then builds
 * each child element through ClassFactory and loads it recursively into the shared child list.
 * Attributes that are unknown or fail to convert are kept as strings in xtraProperty.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	public class FabricNodeHealth1qtr : ManagedObject
	{
		/// <summary>
		/// Holds the same single privilege, "admin", that is passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = 
		{
		"admin",
		};
		#region Constructors
		public FabricNodeHealth1qtr()
		{}		
		/// <summary>
		/// Links the object both ways: it records pMo as the parent and registers itself in pMo's
		/// collection, so pMo must not be null because it is dereferenced.
		/// </summary>
		public FabricNodeHealth1qtr(ManagedObject pMo)
		{
		        SetParentManagedObject(pMo);
		        pMo.AddManagedObject(this);
		}
		#endregion
		#region Property Metadata
		/// <summary>
		/// Each metadata entry pairs the .NET property name with its XML attribute name, CLR type,
		/// version and access kind; all entries here except Status are read-only, and every one
		/// carries the same "0-4294967295" range list.
		/// </summary>
		public static readonly AciPropertyMeta
			CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 as the sixth and seventh arguments.
		/// </summary>
		public static readonly AciPropertyMeta
			DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		/// <summary>
		/// The pattern accepts a comma-separated list of the listed threshold names: up to 57
		/// "name," groups followed by an optional final name, so as written it also matches the
		/// empty string.
		/// </summary>
		public static readonly AciPropertyMeta
			HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	
		/// <summary>
		/// The pattern is year-month-dayThour:minute:second with an optional three-digit fraction
		/// and an optional +hh:mm offset; ModTs alone also carries the names defaultValue and
		/// never.
		/// </summary>
		public static readonly AciPropertyMeta
			ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});	
		public static readonly AciPropertyMeta
			RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});	
		/// <summary>
		/// Status is the only read-write property; its pattern allows up to three of created,
		/// modified and deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta
			StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});	
		#endregion
		#region Constructor MetaData
		/// <summary>
		/// Binds the class to the XML element name "fabricNodeHealth1qtr" as output-only and lists
		/// all 17 property metas; childAction has no entry here even though it is read and written.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealth1qtr", "fabricNodeHealth1qtr", "CDfabricNodeHealth1qtr",  _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},	
				new AciPropertyMeta[] {  CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
			);
		#endregion
		#region Property Setters/Getters
		/// <summary>
		/// Only LoadFromXml assigns these fields, so a default-constructed object keeps zero
		/// numbers and null strings until it is loaded.
		/// </summary>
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
		/// <summary>
		/// 15 is binary 1111, so MarkDirty sets the four low bits of dirtyMask0 at once.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public byte HealthAvg { get { return healthAvg; } }
		public byte HealthLast { get { return healthLast; } }
		public byte HealthMax { get { return healthMax; } }
		public byte HealthMin { get { return healthMin; } }
		public ushort HealthSpct { get { return healthSpct; } }
		public string HealthThr { get { return healthThr; } }
		public sbyte HealthTr { get { return healthTr; } }
		public byte HealthTrBase { get { return healthTrBase; } }
		public long HealthTtl { get { return healthTtl; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		#endregion
		public override void MarkDirty()
		{
				dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Appends to the child list without setting a parent link, unlike the constructor that
		/// takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo){
			child.Add(mo);
		}
		/// <summary>
		/// Uses the class's own element name; the overload below accepts a different one.
		/// </summary>
		public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "fabricNodeHealth1qtr",option);
		}
		public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
		{
			// Dirty option is default for MO, but not for property. Must override default
			// if using this method
			if (option==WriteXmlOption.Dirty && !IsDirty())
				return;
			// For any option other than All, only the element, its children and the end tag are
			// written, with no attributes.
			w.WriteStartElement(localName);
			// A null string field, such as childAction before loading, is written by XmlWriter as
			// an empty attribute value.
			if(option==WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option==WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if(option==WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthLast", XmlConvert.ToString(healthLast));
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthThr", healthThr);
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthTrBase", XmlConvert.ToString(healthTrBase));
			if(option==WriteXmlOption.All) w.WriteAttributeString("healthTtl", XmlConvert.ToString(healthTtl));
			if(option==WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if(option==WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option==WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if(option==WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is not, rn is derived from dn for output only; the field is
			// not changed. The balancing groups count '[' and ']' and the conditional rejects a
			// match while a bracket is open, so the regex removes everything through the last '/'
			// outside brackets: "sys/ctx-[a/b]/x" gives "x".
			if(option==WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option==WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Children are written after the attributes so that they sit inside this element.
			childWriteXml(w,option);
			  w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto attributes, because IsEmptyElement is false once the reader
			// sits on an attribute node.
			bool isEmpty =r.IsEmptyElement; 
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try{
					// Attribute order matters for rn: its fallback uses dn only if the dn
					// attribute came earlier; otherwise it uses whatever dn held before.
					switch (r.Name)
					{
						case "childAction": childAction = r.Value; break;
						// XmlConvert throws on bad or out-of-range text, for example "70000" for a
						// ushort; the catch below then keeps the raw text under "Cnt" and leaves
						// the field unchanged.
						case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
						case "dn": dn = r.Value; break;
						case "healthAvg": healthAvg = XmlConvert.ToByte(r.Value); break;
						case "healthLast": healthLast = XmlConvert.ToByte(r.Value); break;
						case "healthMax": healthMax = XmlConvert.ToByte(r.Value); break;
						case "healthMin": healthMin = XmlConvert.ToByte(r.Value); break;
						case "healthSpct": healthSpct = XmlConvert.ToUInt16(r.Value); break;
						case "healthThr": healthThr = r.Value; break;
						case "healthTr": healthTr = XmlConvert.ToSByte(r.Value); break;
						case "healthTrBase": healthTrBase = XmlConvert.ToByte(r.Value); break;
						case "healthTtl": healthTtl = XmlConvert.ToInt64(r.Value); break;
						case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
						case "modTs": modTs = r.Value; break;
						case "repIntvEnd": repIntvEnd = r.Value; break;
						case "repIntvStart": repIntvStart = r.Value; break;
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; break;
						case  "status": status = r.Value; break;
						// Unknown attributes are kept as strings keyed by
						// Utils.FirstCharUpper(r.Name).
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; 
					}
				}catch
				{
					// Also reached when Add above throws, for example on a key already present, so
					// the value is stored by indexer instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children, and reading on would consume the parent's
			// following nodes.
			if(isEmpty)
				return;
			// Text, comments and whitespace are skipped; the first end tag reached ends this
			// element, which holds only if each child's LoadFromXml reads through its own end tag
			// as this method does.
			while(r.Read()){
				if(r.NodeType == XmlNodeType.EndElement)
					return;
				if(r.NodeType != XmlNodeType.Element)
					continue;
				
			   
			 // The element name picks the concrete type; the child is added before it is loaded
			 // and gets the same handle.
			 AciBase crb=ClassFactory.CreateObject(r.Name);
				child.Add(crb);
				  crb.LoadFromXml(r,Acihandle);
			}
		}
		/// <summary>
		/// Returns the constant "sys" whatever the object's state; with no arguments String.Format
		/// returns the text unchanged because it has no placeholders.
		/// </summary>
		public string MakePDn() {
				return String.Format("sys");
		}
	}
}
