/*
 * Holds one record of ingress and egress packet statistics (average, cumulative, maximum, minimum,
 * periodic, rate, percentage, threshold and trend values) and moves it to and from XML.
 * LoadFromXml fills the private fields from an element's attributes and then recursively builds
 * child objects through ClassFactory, while WriteXml emits the same attributes followed by the
 * children through childWriteXml. The static AciPropertyMeta entries and the Meta descriptor
 * describe each attribute's name, type, access and text pattern. MakeRn derives the relative name
 * from index alone, and the getters only expose what loading stored, since nothing else in the
 * class assigns the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
	using System.Linq;

	/// <summary>
	/// A node of a managed-object tree. The parent link, the child list, dn, rn, status and the
	/// extra-property store come from the base class, and this type adds its own attribute set and
	/// its XML mapping.
	/// </summary>
	public class ActrlRuleHitHist1year : ManagedObject {
		/// <summary>
		/// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
		/// it, and attaches no parent.
		/// </summary>
		public ActrlRuleHitHist1year() {

		}
		/// <summary>
		/// Records the parent before joining the parent's collection, so the tree is linked in both
		/// directions once the constructor returns.
		/// </summary>
		public ActrlRuleHitHist1year(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// The same two privilege names that Meta lists as the access privileges for this class.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "tenant-security" };
		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Overwrites dirtyMask0 with the whole FLD_MASK0 instead of setting single bits, so any
		/// earlier mask value is replaced.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Assigned only by LoadFromXml, and written by WriteXml as the first attribute.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ulong EgrPktsAvg { get { return egrPktsAvg; } }
		public ulong EgrPktsCum { get { return egrPktsCum; } }
		public ulong EgrPktsMax { get { return egrPktsMax; } }
		public ulong EgrPktsMin { get { return egrPktsMin; } }
		public ulong EgrPktsPer { get { return egrPktsPer; } }
		/// <summary>
		/// The only floating-point counters. XmlConvert writes and reads special values as INF,
		/// -INF and NaN, so these round-trip between WriteXml and LoadFromXml.
		/// </summary>
		public double EgrPktsRate { get { return egrPktsRate; } }
		public ushort EgrPktsSpct { get { return egrPktsSpct; } }
		/// <summary>
		/// Keeps the raw comma-separated text exactly as loaded. EgrPktsThrMeta describes the
		/// allowed names, but nothing in this class checks the value against it.
		/// </summary>
		public string EgrPktsThr { get { return egrPktsThr; } }
		/// <summary>
		/// Signed, unlike the other integer counters, so a negative trend loads and writes back
		/// unchanged.
		/// </summary>
		public long EgrPktsTr { get { return egrPktsTr; } }
		/// <summary>
		/// The naming property: MakeRn builds the relative name from this value, so two records
		/// under one parent differ by it.
		/// </summary>
		public ushort Index { get { return index; } }
		public ulong IngrPktsAvg { get { return ingrPktsAvg; } }
		public ulong IngrPktsCum { get { return ingrPktsCum; } }
		public ulong IngrPktsMax { get { return ingrPktsMax; } }
		public ulong IngrPktsMin { get { return ingrPktsMin; } }
		public ulong IngrPktsPer { get { return ingrPktsPer; } }
		public double IngrPktsRate { get { return ingrPktsRate; } }
		public ushort IngrPktsSpct { get { return ingrPktsSpct; } }
		public string IngrPktsThr { get { return ingrPktsThr; } }
		public long IngrPktsTr { get { return ingrPktsTr; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		/// <summary>
		/// The timestamps stay as text and are never parsed here, so their format is whatever the
		/// loaded attribute held.
		/// </summary>
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		/// <summary>
		/// The cast requires an AciBase. Passing any other ManagedObject throws
		/// InvalidCastException before anything is added.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		/// <summary>
		/// Each entry gives the property name, its XML attribute, its runtime type, a version
		/// marker and an access type. The next-to-last array is empty except for ModTs, and every
		/// entry carries the same range string.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Dn and Rn are the only entries that set the two numeric arguments; all other entries
		/// pass null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a comma-separated list of threshold names: up to 57 names each
		/// followed by a comma, then at most one final name. An empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only entry with Naming access, matching the {index} placeholder in Meta's
		/// relative-name template.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Describes text of the form year-month-dayThours:minutes:seconds, with an optional
		/// three-digit fraction and an optional +hh:mm offset. ModTs alone also lists defaultValue
		/// and never as extra accepted values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only ReadWrite entry. Its pattern allows a comma-separated mix of created, modified
		/// and deleted, with up to three names.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Ties the class name and XML element name to the relative-name template and the
		/// output-only access type. It also lists every property meta above in the same
		/// alphabetical order that WriteXml uses for its attributes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitHist1year", "actrlRuleHitHist1year", "HDactrlRuleHit1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

		/// <summary>
		/// Uses the fixed element name actrlRuleHitHist1year, the same name carried by Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "actrlRuleHitHist1year", option);
		}
		/// <summary>
		/// Every attribute is guarded by option All. With Dirty, a dirty object therefore emits
		/// only its element and its children. With any other option the attributes are skipped as
		/// well.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, an object that IsDirty reports clean writes nothing at all, not even an
			// empty element.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Strings go through Convert.ToString and numbers through XmlConvert, which gives
			// culture-invariant text that the matching XmlConvert parsers in LoadFromXml can read
			// back.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", System.Convert.ToString(this.childAction));
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", System.Convert.ToString(this.dn));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsAvg", System.Xml.XmlConvert.ToString(this.egrPktsAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString(this.egrPktsCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsMax", System.Xml.XmlConvert.ToString(this.egrPktsMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsMin", System.Xml.XmlConvert.ToString(this.egrPktsMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString(this.egrPktsPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString((double)this.egrPktsRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString(this.egrPktsSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsThr", System.Convert.ToString(this.egrPktsThr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString(this.egrPktsTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsAvg", System.Xml.XmlConvert.ToString(this.ingrPktsAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString(this.ingrPktsCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsMax", System.Xml.XmlConvert.ToString(this.ingrPktsMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsMin", System.Xml.XmlConvert.ToString(this.ingrPktsMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString(this.ingrPktsPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString((double)this.ingrPktsRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString(this.ingrPktsSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsThr", System.Convert.ToString(this.ingrPktsThr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString(this.ingrPktsTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", System.Convert.ToString(this.modTs));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", System.Convert.ToString(this.repIntvEnd));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", System.Convert.ToString(this.repIntvStart));
			// When rn is empty but dn is set, rn is derived from dn. The regex removes everything
			// up to the last slash that sits outside square brackets, counting bracket depth with
			// a balancing group. For example, uni/tn-a/HDactrlRuleHit1year-3 becomes
			// HDactrlRuleHit1year-3, and a/b[x/y]/c becomes c, because the slash inside the
			// brackets is skipped.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", System.Convert.ToString((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", System.Convert.ToString(this.status));
			// Children are written after all attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads attributes first and child elements second. The reader must be positioned on this
		/// object's start element when called.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to the attributes, because IsEmptyElement is only meaningful
			// on the element node and reads false once the reader sits on an attribute.
			Boolean nodeEmpty = r.IsEmptyElement;
			// The handle is stored on this object and passed to every child's LoadFromXml, so the
			// whole loaded subtree shares it.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = System.Convert.ToString(r.Value);
							break;
						// Parsing follows the field type, not the meta range. For example,
						// cnt="70000" overflows ToUInt16, and the catch below stores the text
						// under Cnt in the extra properties instead.
						case "cnt":
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = System.Convert.ToString(r.Value);
							break;
						case "egrPktsAvg":
							this.egrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "egrPktsCum":
							this.egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "egrPktsMax":
							this.egrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "egrPktsMin":
							this.egrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "egrPktsPer":
							this.egrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "egrPktsRate":
							this.egrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "egrPktsSpct":
							this.egrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "egrPktsThr":
							this.egrPktsThr = System.Convert.ToString(r.Value);
							break;
						case "egrPktsTr":
							this.egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "index":
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "ingrPktsAvg":
							this.ingrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "ingrPktsCum":
							this.ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "ingrPktsMax":
							this.ingrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "ingrPktsMin":
							this.ingrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "ingrPktsPer":
							this.ingrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "ingrPktsRate":
							this.ingrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "ingrPktsSpct":
							this.ingrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "ingrPktsThr":
							this.ingrPktsThr = System.Convert.ToString(r.Value);
							break;
						case "ingrPktsTr":
							this.ingrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = System.Convert.ToString(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = System.Convert.ToString(r.Value);
							break;
						case "repIntvStart":
							this.repIntvStart = System.Convert.ToString(r.Value);
							break;
						case "rn":
							// Deriving rn from dn only works if the dn attribute was read earlier
							// in the same element. If rn comes first, dn is still unset and the
							// empty value is kept.
							this.rn = System.Convert.ToString((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							break;
						case "status":
							this.status = System.Convert.ToString(r.Value);
							break;
						// Unknown attributes are kept under their name with a capitalised first
						// letter, for example fooBar becomes FooBar, so they are not lost.
						default:
							xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (System.Exception e) {
					// Any conversion or insert that throws lands here. The raw text is stored
					// through the indexer, which assigns rather than adds, and the affected field
					// keeps its previous value.
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag to consume. The method returns with
			// the reader still on the last attribute.
			if (nodeEmpty) return;
			// Each recursive child load consumes up to that child's own end tag. The first
			// EndElement this loop sees is therefore this object's, which stops the loop. Text,
			// whitespace and comment nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child's type is chosen from its element name, so nested objects of any
				// registered class can appear under this one.
				AciBase anyMo = ClassFactory.CreateObject(r.Name);
				// The child joins the list before its own load runs. A load that throws still
				// leaves a partly filled child attached.
				child.Add(anyMo);
				anyMo.LoadFromXml(r, Acihandle);
			}

		}
		/// <summary>
		/// Follows Meta's template with index in place of the placeholder, so index 3 gives
		/// HDactrlRuleHit1year-3.
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDactrlRuleHit1year-{0}", index.ToString());
		}
		/// <summary>
		/// Returns the fixed text None. The format string has no placeholders and no arguments, so
		/// string.Format returns it unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None"
			);
		}

		/// <summary>
		/// Backing fields for the getters and WriteXml. They are assigned only in LoadFromXml, each
		/// from the attribute of the same name.
		/// </summary>
		private       string                   childAction;
		private       ushort                   cnt;
		private       ulong                    egrPktsAvg;
		private       ulong                    egrPktsCum;
		private       ulong                    egrPktsMax;
		private       ulong                    egrPktsMin;
		private       ulong                    egrPktsPer;
		private       double                   egrPktsRate;
		private       ushort                   egrPktsSpct;
		private       string                   egrPktsThr;
		private       long                     egrPktsTr;
		private       ushort                   index;
		private       ulong                    ingrPktsAvg;
		private       ulong                    ingrPktsCum;
		private       ulong                    ingrPktsMax;
		private       ulong                    ingrPktsMin;
		private       ulong                    ingrPktsPer;
		private       double                   ingrPktsRate;
		private       ushort                   ingrPktsSpct;
		private       string                   ingrPktsThr;
		private       long                     ingrPktsTr;
		private       uint                     lastCollOffset;
		private       string                   modTs;
		private       string                   repIntvEnd;
		private       string                   repIntvStart;
		/// <summary>
		/// The value MarkDirty copies into dirtyMask0. Nothing else in this class reads it.
		/// </summary>
		private       const        uint        FLD_MASK0 = (uint)15;
	}

}
