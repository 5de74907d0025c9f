/*
 * Represents one fifteen-minute health history record of a fabric node as a read-only managed
 * object that is filled from XML and can be written back as XML. LoadFromXml copies each attribute
 * into a typed field and keeps unknown or unparsable attributes in xtraProperty. It then creates a
 * child object through ClassFactory for each nested element and lets that child load itself.
 * WriteXml writes every attribute only when option is All and always recurses into the children.
 * MakeRn and MakePDn build naming strings, and the static meta fields describe each property's
 * type, access and allowed pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
	public class FabricNodeHealthHist15min : ManagedObject
	{
		/// <summary>
		/// The low four bits; MarkDirty stores this whole mask in dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;

		//private member variables
		private string childAction;
		/// <summary>
		/// These field types are narrower than the "0-4294967295" range in the metas below: a
		/// healthAvg of 300 overflows byte in LoadFromXml and ends up as a string in xtraProperty
		/// instead.
		/// </summary>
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

	    private static Dictionary<string, int> propertyIndex = null;

		public FabricNodeHealthHist15min()
		{
		}

		/// <summary>
		/// Links both ways: records the parent, then adds this object to the parent's children. pMo
		/// is dereferenced here, so it cannot be null.
		/// </summary>
		public FabricNodeHealthHist15min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns rather than ORs, so any other bits previously held in dirtyMask0 are replaced.
		/// </summary>
		public override void MarkDirty()  
		{ 
			dirtyMask0 = FLD_MASK0;
		}


		//public properties
		protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Getters only; within this class the backing fields are assigned only in LoadFromXml, so
		/// they hold the last values loaded, or defaults if nothing was loaded.
		/// </summary>
		public ushort Cnt { get { return cnt; } }
		public byte HealthAvg { get { return healthAvg; } }
		public byte HealthMax { get { return healthMax; } }
		public byte HealthMin { get { return healthMin; } }
		public ushort HealthSpct { get { return healthSpct; } }
		public string HealthThr { get { return healthThr; } }
		public sbyte HealthTr { get { return healthTr; } }
		public ushort Index { get { return index; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }

		/// <summary>
		/// Appends without checking for duplicates and without setting the child's parent, unlike
		/// the parent-taking constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Uses the same XML element name that Meta declares for this class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricNodeHealthHist15min", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes no element at all. A dirty one writes an empty
			// element with only its children, because every attribute below requires All.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("healthThr", healthThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);
			if(option == WriteXmlOption.All)
				  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);

			// Children are written inside this element, after its attributes, using the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement is false once the
			// reader sits on an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				// XmlConvert throws on malformed or out-of-range numbers, such as "70000" for a
				// ushort. The catch then keeps the raw string in xtraProperty, and the typed field
				// keeps its earlier value.
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "healthAvg":
							healthAvg = XmlConvert.ToByte(r.Value);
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
							healthTr = XmlConvert.ToSByte(r.Value);
							break;
						case "index":
							index = XmlConvert.ToUInt16(r.Value);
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
							  // This uses dn as read so far, so it derives rn correctly only if
							  // the dn attribute came before rn in the element.
							  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							  break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unrecognised attributes are kept under their name as changed by
							// Utils.FirstCharUpper.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}

				// This code will add the unknown properties to ManagedObject XtraProperties
				catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }	
			}
			// A self-closing element has no children and no end tag to consume.
			if (empty) return;
			// Reads until this element's end tag. Text and whitespace nodes are skipped. This
			// works only if each child's LoadFromXml, like this one, returns after reading its own
			// end tag; otherwise a child's end tag would end this loop early.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
			
				// The element name selects the class, and the same handle is passed down to the
				// child.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// With index 3 this gives "HDfabricNodeHealth15min-3", which matches the naming
			// template in Meta.
			return string.Format("HDfabricNodeHealth15min-{0}", index.ToString());
		}

		public string MakePDn()
		{
			// A constant; it does not depend on any field of this object.
			return string.Format("sys");
		}

		/// <summary>
		/// The same privilege list that Meta carries.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// Each meta pairs a property name with its XML attribute, type and access. IndexMeta is
		/// the only Naming property, StatusMeta is the only ReadWrite one, and all the others are
		/// ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts a comma-separated list of up to 58 names from this set, for example
		/// "avgCrit,maxWarn". The pattern has no anchors.
		/// </summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// A date-time of the form yyyy-MM-ddTHH:mm:ss, with optional milliseconds and an optional
		/// +hh:mm offset. The extra values "defaultValue" and "never" are also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Up to three of created, modified and deleted, separated by commas, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists all fifteen property metas, with OutputOnly access. childAction is read and
		/// written by this class but has no entry here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealthHist15min", "fabricNodeHealthHist15min", "HDfabricNodeHealth15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta	});
	}

}
