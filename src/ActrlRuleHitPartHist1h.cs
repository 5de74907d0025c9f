/*
 * Holds one output-only record of packet counters for the object named by an index and a node id,
 * and moves that record to and from XML attributes. LoadFromXml fills the private fields from an
 * element's attributes. Attributes that are unknown or fail to parse go into xtraProperty instead.
 * It then creates and loads one child object per nested element. WriteXml emits the same
 * attributes plus the children, MakeRn rebuilds the relative name from index and nodeId, and the
 * static meta fields describe each attribute's type, access kind and text pattern for use through
 * Meta.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, so after construction the values change only
    /// through LoadFromXml; there is no setter path that would also update dirtyMask0.
    /// </summary>
    public class ActrlRuleHitPartHist1h : ManagedObject
    {
        #region PROPERTIES

		/// <summary>
		/// childAction has no AciPropertyMeta entry in Meta, yet it is still read by LoadFromXml
		/// and written by WriteXml under the attribute name "childAction".
		/// </summary>
		private string childAction;
		/// <summary>
		/// Stored as ushort and parsed with XmlConvert.ToUInt16, so a "cnt" value above 65535 fails
		/// to parse and is routed to xtraProperty instead of this field.
		/// </summary>
		private ushort cnt;
		public ushort Cnt
        {
            get { return cnt; }
        }

		/// <summary>
		/// The egrPkts fields below and the ingrPkts fields further down are two parallel groups
		/// with identical types and handling, so a change to one group usually needs the same
		/// change in the other.
		/// </summary>
		private ulong egrPktsAvg;
		public ulong EgrPktsAvg
        {
            get { return egrPktsAvg; }
        }

		private ulong egrPktsCum;
		public ulong EgrPktsCum
        {
            get { return egrPktsCum; }
        }

		private ulong egrPktsMax;
		public ulong EgrPktsMax
        {
            get { return egrPktsMax; }
        }

		private ulong egrPktsMin;
		public ulong EgrPktsMin
        {
            get { return egrPktsMin; }
        }

		private ulong egrPktsPer;
		public ulong EgrPktsPer
        {
            get { return egrPktsPer; }
        }

		private double egrPktsRate;
		public double EgrPktsRate
        {
            get { return egrPktsRate; }
        }

		private ushort egrPktsSpct;
		public ushort EgrPktsSpct
        {
            get { return egrPktsSpct; }
        }

		/// <summary>
		/// Threshold text is kept exactly as received; EgrPktsThrMeta describes its expected shape,
		/// but nothing in this class checks the value against that pattern.
		/// </summary>
		private string egrPktsThr;
		public string EgrPktsThr
        {
            get { return egrPktsThr; }
        }

		/// <summary>
		/// Unlike the other ulong counters in its group, this field is a signed long parsed with
		/// XmlConvert.ToInt64, so negative values load without error.
		/// </summary>
		private long egrPktsTr;
		public long EgrPktsTr
        {
            get { return egrPktsTr; }
        }

		/// <summary>
		/// index is one of the two naming values: MakeRn puts it into the relative name together
		/// with nodeId.
		/// </summary>
		private ushort index;
		public ushort Index
        {
            get { return index; }
        }

		private ulong ingrPktsAvg;
		public ulong IngrPktsAvg
        {
            get { return ingrPktsAvg; }
        }

		private ulong ingrPktsCum;
		public ulong IngrPktsCum
        {
            get { return ingrPktsCum; }
        }

		private ulong ingrPktsMax;
		public ulong IngrPktsMax
        {
            get { return ingrPktsMax; }
        }

		private ulong ingrPktsMin;
		public ulong IngrPktsMin
        {
            get { return ingrPktsMin; }
        }

		private ulong ingrPktsPer;
		public ulong IngrPktsPer
        {
            get { return ingrPktsPer; }
        }

		private double ingrPktsRate;
		public double IngrPktsRate
        {
            get { return ingrPktsRate; }
        }

		private ushort ingrPktsSpct;
		public ushort IngrPktsSpct
        {
            get { return ingrPktsSpct; }
        }

		private string ingrPktsThr;
		public string IngrPktsThr
        {
            get { return ingrPktsThr; }
        }

		private long ingrPktsTr;
		public long IngrPktsTr
        {
            get { return ingrPktsTr; }
        }

		/// <summary>
		/// A uint offset parsed with XmlConvert.ToUInt32; a negative or too-large value goes to
		/// xtraProperty.
		/// </summary>
		private uint lastCollOffset;
		public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

		/// <summary>
		/// Timestamp kept as raw text; ModTsMeta holds a pattern for it, but loading does not
		/// validate against it.
		/// </summary>
		private string modTs;
		public string ModTs
        {
            get { return modTs; }
        }

		/// <summary>
		/// Second naming value after index; see MakeRn and the rn template in Meta.
		/// </summary>
		private uint nodeId;
		public uint NodeId
        {
            get { return nodeId; }
        }

		/// <summary>
		/// repIntvEnd and repIntvStart are stored as plain strings, not parsed into date types, so
		/// their text round-trips unchanged through WriteXml.
		/// </summary>
		private string repIntvEnd;
		public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

		private string repIntvStart;
		public string RepIntvStart
        {
            get { return repIntvStart; }
        }

		/// <summary>
		/// 15u sets the low four bits (binary 1111) of the dirty mask; MarkDirty copies it into
		/// dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		#endregion

        #region  CONSTRUCTORs
        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) until LoadFromXml
        /// fills it.
        /// </summary>
        public ActrlRuleHitPartHist1h() { }

        /// <summary>
        /// Links both directions, child to parent and then parent to child; pMo must not be null
        /// because the second call dereferences it.
        /// </summary>
        public ActrlRuleHitPartHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Assigns rather than ORs, so the mask is set to exactly 15 regardless of any bits set
		/// before.
		/// </summary>
		public override void MarkDirty() 
		{
		    dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Internal Methods

		/// <summary>
		/// Gives code in the same assembly, or in subclasses, read access to the childAction value
		/// that was loaded from XML.
		/// </summary>
		protected internal string ChildAction 
	    { 
		    get { return childAction; }
	    }

		/// <summary>
		/// Only appends mo to this object's child collection; unlike the constructor taking a
		/// parent, it does not call SetParentManagedObject on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
		    child.Add(mo);
		}
		#endregion


		#region WRITE XML

		/// <summary>
		/// Fixes the element name to "actrlRuleHitPartHist1h", the same name Meta declares, and
		/// forwards the chosen option.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Local Name of Concrete Managed Class
		    WriteXml(w, "actrlRuleHitPartHist1h", option);
		}

		/// <summary>
		/// With Dirty and a clean object nothing at all is written, not even the element. With
		/// Dirty and a dirty object, the element is opened but every attribute is guarded by All,
		/// so only the children appear inside it.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Dirty and New Managed Object could have changed values
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			// Open
			w.WriteStartElement(localName);

			// Attributes

			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);

		    // XmlConvert produces culture-invariant text, which is the form the matching
		    // XmlConvert.To* calls in LoadFromXml parse back.
		    if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

		    if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(egrPktsAvg));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(egrPktsMax));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(egrPktsMin));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));

			// String fields are passed through unconverted; a field never loaded is still null at
			// this point.
			if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsThr", egrPktsThr);

		    if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(ingrPktsAvg));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(ingrPktsMax));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(ingrPktsMin));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));

			if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsThr", ingrPktsThr);

		    if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));

		    if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);

		    if (option == WriteXmlOption.All) w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));

			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);

			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);

		    // When rn is empty and dn is set, rn is derived from dn. The regex greedily strips the
		    // longest prefix ending in a '/' that is outside square brackets. The balancing group
		    // d counts '[' against ']', and the conditional fails while any bracket is open.
		    // Example: dn "a/b/x-[p/q]" loses "a/b/" and gives "x-[p/q]", keeping the slash inside
		    // the brackets.
		    if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			// status is written last; StatusMeta is the only property meta here with ReadWrite
			// access.
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);


			// Child
			childWriteXml(w,option);

			// Close
			w.WriteEndElement();
		}
        #endregion

        #region LOAD XML
		/// <summary>
		/// IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits on
		/// an attribute node the flag no longer describes the element. Without the saved value, an
		/// empty element would send the child loop reading into the siblings that follow.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Save empty status
			bool empty = r.IsEmptyElement;

			// Set Handle
			SetHandle(Acihandle);

			// Attributes
			while (r.MoveToNextAttribute())
			{
				// Each attribute is parsed in its own try. A format or overflow error only affects
				// that attribute: its raw text is kept in xtraProperty and the field keeps its
				// earlier value. Example: cnt="70000" overflows ushort, so cnt is unchanged and
				// the text is stored under Utils.FirstCharUpper("cnt").
				try
				{
				    // Matching is exact and case-sensitive, so "Cnt" or "CNT" falls to the default
				    // branch rather than filling cnt.
				    switch (r.Name)
					{
						case "childAction" :
							childAction = r.Value;
							break;

						case "cnt" :
							cnt = XmlConvert.ToUInt16(r.Value);
							break;

						// The rn case below only derives a value from dn if the dn attribute was
						// read earlier in this loop. If rn comes first with an empty value, dn is
						// still unset and rn stays empty.
						case "dn" :
							dn = r.Value;
							break;

						case "egrPktsAvg" :
							egrPktsAvg = XmlConvert.ToUInt64(r.Value);
							break;

						case "egrPktsCum" :
							egrPktsCum = XmlConvert.ToUInt64(r.Value);
							break;

						case "egrPktsMax" :
							egrPktsMax = XmlConvert.ToUInt64(r.Value);
							break;

						case "egrPktsMin" :
							egrPktsMin = XmlConvert.ToUInt64(r.Value);
							break;

						case "egrPktsPer" :
							egrPktsPer = XmlConvert.ToUInt64(r.Value);
							break;

						case "egrPktsRate" :
							egrPktsRate = XmlConvert.ToDouble(r.Value);
							break;

						case "egrPktsSpct" :
							egrPktsSpct = XmlConvert.ToUInt16(r.Value);
							break;

						case "egrPktsThr" :
							egrPktsThr = r.Value;
							break;

						case "egrPktsTr" :
							egrPktsTr = XmlConvert.ToInt64(r.Value);
							break;

						case "index" :
							index = XmlConvert.ToUInt16(r.Value);
							break;

						case "ingrPktsAvg" :
							ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
							break;

						case "ingrPktsCum" :
							ingrPktsCum = XmlConvert.ToUInt64(r.Value);
							break;

						case "ingrPktsMax" :
							ingrPktsMax = XmlConvert.ToUInt64(r.Value);
							break;

						case "ingrPktsMin" :
							ingrPktsMin = XmlConvert.ToUInt64(r.Value);
							break;

						case "ingrPktsPer" :
							ingrPktsPer = XmlConvert.ToUInt64(r.Value);
							break;

						case "ingrPktsRate" :
							ingrPktsRate = XmlConvert.ToDouble(r.Value);
							break;

						case "ingrPktsSpct" :
							ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
							break;

						case "ingrPktsThr" :
							ingrPktsThr = r.Value;
							break;

						case "ingrPktsTr" :
							ingrPktsTr = XmlConvert.ToInt64(r.Value);
							break;

						case "lastCollOffset" :
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;

						case "modTs" :
							modTs = r.Value;
							break;

						case "nodeId" :
							nodeId = XmlConvert.ToUInt32(r.Value);
							break;

						case "repIntvEnd" :
							repIntvEnd = r.Value;
							break;

						case "repIntvStart" :
							repIntvStart = r.Value;
							break;

						case "rn" :
							// Same bracket-aware prefix strip as in WriteXml. A non-empty rn
							// attribute is taken as is.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status" :
							status = r.Value;
							break;

						default:
							// Attributes with no matching field are kept by name in xtraProperty
							// through Add, so they are not lost on load.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch
				{
					// The fallback uses the indexer, so it stores the value whether or not the key
					// is already present.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// Return if no child
			if (empty) return;

			// Child loop
			while (r.Read())
			{
			    // End of Element?
				if (r.NodeType == XmlNodeType.EndElement) return;

			    // Skip if not element
				if (r.NodeType != XmlNodeType.Element) continue;

				// The element name alone selects the class to instantiate. The new object is added
				// to child before it is loaded, and loading is recursive. This relies on the
				// child's LoadFromXml stopping at its own end element, as this method does.
				// Otherwise the first EndElement seen here would not be this element's own.
				AciBase mo = ClassFactory.CreateObject(r.Name);

				child.Add(mo);

				mo.LoadFromXml(r, Acihandle); 
			} 
		}
        # endregion

        #region System Methods

		/// <summary>
		/// Follows the Meta template "HDactrlRuleHitPart1h-{index}-node-{nodeId}". Example: index 3
		/// and nodeId 101 give "HDactrlRuleHitPart1h-3-node-101".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDactrlRuleHitPart1h-{0}-node-{1}", index.ToString(), nodeId.ToString());
		}

		/// <summary> 
        /// Parent Distinguished Name. Used for Impact Analysis Only. 
        /// </summary> 
        /// <returns></returns>
        public string MakePDn()
        {
            // No parent name is built; the method always returns the literal text "None", since
            // string.Format with no arguments returns the format string itself.
            return string.Format("None");
        }

        #endregion

        #region CONSTANTS

        #region META

        #region Class Meta
        /// <summary>
        /// The same three privileges are passed again as a separate array in the Meta constructor
        /// below, so edits here must be repeated there.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","tenant-epg","tenant-network-profile"};
        #endregion

        #region Class Property Meta
        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name, its CLR type and
        /// an access kind. In this class all are ReadOnly except IndexMeta and NodeIdMeta (Naming)
        /// and StatusMeta (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only metas here that pass 0 and 256 where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 names from the fixed set: up to
        /// 57 names each followed by a comma, then one optional final name. An empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Naming access marks index as part of the object's name, matching its use in MakeRn and
        /// in the rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same threshold pattern as EgrPktsThrMeta; the two must be changed together to keep both
        /// groups consistent.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern is a four-digit year, month 01–12, day 00–31, 'T', hour 00–23, minutes and
        /// seconds, optional three-digit milliseconds, and an optional offset written with '+'.
        /// This meta alone also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Second naming property, paired with IndexMeta in the rn template.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Shares the timestamp pattern of ModTsMeta but lists no extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to three of created, modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region Meta 

        /// <summary>
        /// Gathers the class name, the XML element name used by WriteXml, the rn template matching
        /// MakeRn, OutputOnly access, the privileges and 28 property metas. childAction is not
        /// among them even though it is serialized. New properties need their meta added to this
        /// array as well.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPartHist1h", "actrlRuleHitPartHist1h", "HDactrlRuleHitPart1h-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin","tenant-epg","tenant-network-profile"}, new AciPropertyMeta[]{ CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }) ;
    
	#endregion

    #endregion

    #endregion

    }
}
