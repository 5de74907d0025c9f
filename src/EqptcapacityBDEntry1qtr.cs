/*
 * Holds one read-only capacity statistics record as a managed object, and moves its values between
 * XML and typed fields. LoadFromXml reads each known attribute into its field and stores unknown
 * or unparsable ones in xtraProperty. It then builds a child object through ClassFactory for each
 * nested element. WriteXml writes the same attributes back, followed by the children. Static
 * AciPropertyMeta entries describe each property's type, access and text pattern, and Meta gathers
 * them; MarkDirty and the Dirty write option decide whether the element is written at all.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class EqptcapacityBDEntry1qtr : ManagedObject
	{
		private string childAction;
		/// <summary>
		/// Numeric fields are set only by LoadFromXml through XmlConvert. A value outside the
		/// field's range, such as cnt = 70000 for a ushort, throws, so the raw text ends up in
		/// xtraProperty and the field keeps its previous value.
		/// </summary>
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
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
		/// Hides the inherited AccessPrivilege with the same "admin" list that Meta is given.
		/// </summary>
		public new static string[] AccessPrivilege = { "admin" };
		/// <summary>
		/// Copied whole into dirtyMask0 by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public static readonly AciPropertyMeta  CntMeta		= new AciPropertyMeta("Cnt","cnt",typeof(ushort)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  DnMeta		= new AciPropertyMeta("Dn","dn",typeof(string)										,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  LastCollOffsetMeta		= new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern reads four-digit year, month 01-12, day 00-31, 'T', then hour 00-23, minute
		/// and second. An optional three-digit fraction and an optional +hh:mm offset may follow.
		/// </summary>
		public static readonly AciPropertyMeta  ModTsMeta		= new AciPropertyMeta("ModTs","modTs",typeof(string)										,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never", },new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  NormalizedAvgMeta		= new AciPropertyMeta("NormalizedAvg","normalizedAvg",typeof(byte)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  NormalizedLastMeta		= new AciPropertyMeta("NormalizedLast","normalizedLast",typeof(byte)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  NormalizedMaxMeta		= new AciPropertyMeta("NormalizedMax","normalizedMax",typeof(byte)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  NormalizedMinMeta		= new AciPropertyMeta("NormalizedMin","normalizedMin",typeof(byte)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  NormalizedSpctMeta		= new AciPropertyMeta("NormalizedSpct","normalizedSpct",typeof(ushort)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts up to 57 "name," groups followed by at most one more name, so a list can hold up
		/// to 58 threshold names drawn from the set spelled out here.
		/// </summary>
		public static readonly AciPropertyMeta  NormalizedThrMeta		= new AciPropertyMeta("NormalizedThr","normalizedThr",typeof(string)										,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta  NormalizedTrMeta		= new AciPropertyMeta("NormalizedTr","normalizedTr",typeof(sbyte)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta  NormalizedTrBaseMeta		= new AciPropertyMeta("NormalizedTrBase","normalizedTrBase",typeof(byte)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  NormalizedTtlMeta		= new AciPropertyMeta("NormalizedTtl","normalizedTtl",typeof(long)									,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  RepIntvEndMeta		= new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string)										,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  RepIntvStartMeta		= new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string)										,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta  RnMeta		= new AciPropertyMeta("Rn","rn",typeof(string)										,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite property here. Its pattern allows up to two "word," groups
		/// and one optional final word, each word being created, modified or deleted.
		/// </summary>
		public static readonly AciPropertyMeta  StatusMeta		= new AciPropertyMeta("Status","status",typeof(string)										,  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] { "0-4294967295" });
		/// <summary>
		/// Lists 17 property metas in attribute order; childAction is written and read but has no
		/// meta entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntry1qtr","eqptcapacityBDEntry1qtr","CDeqptcapacityBDEntry1qtr", _VersionMeta.Version102j,  AciMoMeta.AccessType.OutputOnly,new string[] {},new string[] { "admin" },new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
		private static	Dictionary<string,int> propertyIndex;

		public EqptcapacityBDEntry1qtr() {
		}

		/// <summary>
		/// Sets the parent link before registering with the parent, so pMo must not be null;
		/// otherwise the first call throws.
		/// </summary>
		public EqptcapacityBDEntry1qtr(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Mark as dirty.
		/// <para>
		/// Mark this ManagedObject to indicate there was a change in any of the contained
		/// objects.
		/// </para>
		/// </summary>
		public override void MarkDirty() {
			// Assigns the full mask rather than OR-ing in a single field's bit, so one call marks
			// the object dirty no matter which field changed.
			dirtyMask0 = FLD_MASK0 ;
 		}


		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public byte NormalizedAvg { get { return normalizedAvg; } }
		public byte NormalizedLast { get { return normalizedLast; } }
		public byte NormalizedMax { get { return normalizedMax; } }
		public byte NormalizedMin { get { return normalizedMin; } }
		public ushort NormalizedSpct { get { return normalizedSpct; } }
		public string NormalizedThr { get { return normalizedThr; } }
		public sbyte NormalizedTr { get { return normalizedTr; } }
		public byte NormalizedTrBase { get { return normalizedTrBase; } }
		public long NormalizedTtl { get { return normalizedTtl; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		/// <summary>
		/// Only appends to child. Unlike the pMo constructor, it does not call
		/// SetParentManagedObject or AddManagedObject.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Writes under the default element name; the overload below lets a caller choose
			// another name.
			WriteXml(w, "eqptcapacityBDEntry1qtr", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that is not dirty writes nothing, its children included.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute carries this guard, so in Dirty mode a dirty object writes a bare
			// element that only wraps its children's output.
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("childAction", childAction);
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("dn", dn);
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("modTs", modTs);
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedThr", normalizedThr);
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is set, rn is derived from dn. The regex uses a balancing
			// group to track bracket depth and greedily removes everything up to the last '/' that
			// sits outside brackets. For example, "a/b/c" gives "c", and "a/b[x/y]" gives "b[x/y]"
			// because the slash inside the brackets is at depth 1.
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option != WriteXmlOption.Dirty) w.WriteAttributeString("status", status);

			// Children go after all attributes because XmlWriter accepts attributes only before
			// any child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because on an attribute node IsEmptyElement
			// reports false even for "<x .../>".
			bool isEmpty = r.IsEmptyElement;
			// The same handle is passed on to every child built below, so the whole subtree shares
			// it.
			SetHandle(Acihandle);
			// Attributes are taken one at a time. A parse failure on one is caught inside the
			// loop, so the remaining attributes are still read.
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "lastCollOffset":
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "normalizedAvg":
						this.normalizedAvg = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedLast":
						this.normalizedLast = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMax":
						this.normalizedMax = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMin":
						this.normalizedMin = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedSpct":
						this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "normalizedThr":
						this.normalizedThr = r.Value;
						break;
					case "normalizedTr":
						this.normalizedTr = XmlConvert.ToSByte(r.Value);
						break;
					case "normalizedTrBase":
						this.normalizedTrBase = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedTtl":
						this.normalizedTtl = XmlConvert.ToInt64(r.Value);
						break;
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// The dn-based fallback sees dn only if the dn attribute came earlier in
						// the element or was set before this call. If rn arrives first, the empty
						// value is kept as is.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Unrecognised attributes are stored under Utils.FirstCharUpper of their
						// name. If this Add throws, for instance on a repeated name, the catch
						// below writes the value through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch (Exception) {
					// Reached for overflow or format errors from XmlConvert and for a failing Add.
					// The value is stored through the indexer so that an existing key is
					// overwritten rather than throwing again.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading further would
			// consume the parent's nodes.
			if(isEmpty) return;
			while(r.Read()) {
				// The first end tag met at this level closes this element. This relies on each
				// child's LoadFromXml consuming its own subtree, end tag included.
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace and comments between children are skipped; only elements become
				// child objects.
				if (r.NodeType != XmlNodeType.Element) continue ;
				// The child's type is chosen by its element name, and the child is added before it
				// loads, so it is kept even if its own loading fails partway.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				this.child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Always returns the fixed parent dn "sys/eqptcapacity" and does not read dn or rn.
		/// </summary>
		public string MakePDn() {
		return "sys"
		+ "/eqptcapacity"
    		;
		}
	}
}
