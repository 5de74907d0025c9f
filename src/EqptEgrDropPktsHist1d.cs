/*
 * Holds one record of egress drop-packet statistics that is filled from an XML element and written
 * back out as XML, together with static metadata about each attribute. LoadFromXml copies each
 * known attribute into a typed private field and keeps unknown or unparseable attributes as raw
 * strings in xtraProperty. It then builds a child object for each nested element through
 * ClassFactory. The read-only accessors expose the fields. WriteXml emits them again under the
 * element name eqptEgrDropPktsHist1d, followed by the children. MakeRn and the Meta entry both
 * build the relative name from the index field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;



namespace Calranex.Aci
{
	/// <summary>
	/// Outside code cannot set the statistic fields: they have getters only and are assigned only
	/// in LoadFromXml, so an instance reflects whatever XML was last loaded into it.
	/// </summary>
	public class EqptEgrDropPktsHist1d : ManagedObject
	{
		#region Managed Object Constructors
		/// <summary>
		/// Every numeric field stays 0 and every string field stays null until LoadFromXml runs, so
		/// writing a fresh instance with WriteXmlOption.All emits zeros for the numeric attributes.
		/// </summary>
		public EqptEgrDropPktsHist1d() {}
		/// <summary>
		/// The parent link is set first and the object then registers itself in the parent, so both
		/// sides of the containment are in place when the constructor returns; a null pMo ends in
		/// an exception at the latest on the AddManagedObject call.
		/// </summary>
		public EqptEgrDropPktsHist1d(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		#region Managed Object Implementation
		/// <summary>
		/// Replaces the whole of dirtyMask0 with FLD_MASK0 instead of OR-ing in bits, so any
		/// earlier mask value is overwritten.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		#endregion
		#region Managed Property Accessors
		/// <summary>
		/// Each getter returns the field exactly as LoadFromXml parsed it, with no conversion or
		/// range check; the unsigned counters are ulong, parsed with XmlConvert.ToUInt64.
		/// </summary>
		public System.UInt64 AfdWredAvg { get { return this.afdWredAvg; } }
		public System.UInt64 AfdWredCum { get { return this.afdWredCum; } }
		public System.UInt64 AfdWredMax { get { return this.afdWredMax; } }
		public System.UInt64 AfdWredMin { get { return this.afdWredMin; } }
		public System.UInt64 AfdWredPer { get { return this.afdWredPer; } }
		public double AfdWredRate { get { return this.afdWredRate; } }
		public System.UInt16 AfdWredSpct { get { return this.afdWredSpct; } }
		/// <summary>
		/// The Thr values stay raw strings; LoadFromXml does not check them against the
		/// comma-separated token pattern declared in AfdWredThrMeta.
		/// </summary>
		public string AfdWredThr { get { return this.afdWredThr; } }
		/// <summary>
		/// The Tr values are signed longs, unlike the other counters, so a negative attribute value
		/// parses here but would fail for the Avg, Cum, Max, Min and Per fields.
		/// </summary>
		public System.Int64 AfdWredTr { get { return this.afdWredTr; } }
		public System.UInt64 BufferAvg { get { return this.bufferAvg; } }
		public System.UInt64 BufferCum { get { return this.bufferCum; } }
		public System.UInt64 BufferMax { get { return this.bufferMax; } }
		public System.UInt64 BufferMin { get { return this.bufferMin; } }
		public System.UInt64 BufferPer { get { return this.bufferPer; } }
		public double BufferRate { get { return this.bufferRate; } }
		public System.UInt16 BufferSpct { get { return this.bufferSpct; } }
		public string BufferThr { get { return this.bufferThr; } }
		public System.Int64 BufferTr { get { return this.bufferTr; } }
	    /// <summary>
	    /// protected internal, so this accessor is visible only to subclasses and code in the same
	    /// assembly, even though WriteXml emits the childAction attribute publicly.
	    /// </summary>
	    protected internal string ChildAction { get { return this.childAction; } }
		public System.UInt16 Cnt { get { return this.cnt; } }
		public System.UInt64 ErrorAvg { get { return this.errorAvg; } }
		public System.UInt64 ErrorCum { get { return this.errorCum; } }
		public System.UInt64 ErrorMax { get { return this.errorMax; } }
		public System.UInt64 ErrorMin { get { return this.errorMin; } }
		public System.UInt64 ErrorPer { get { return this.errorPer; } }
		public double ErrorRate { get { return this.errorRate; } }
		public System.UInt16 ErrorSpct { get { return this.errorSpct; } }
		public string ErrorThr { get { return this.errorThr; } }
		public System.Int64 ErrorTr { get { return this.errorTr; } }
		/// <summary>
		/// Index is the only property that IndexMeta marks as Naming, and it alone feeds MakeRn, so
		/// two records with the same index produce the same relative name.
		/// </summary>
		public System.UInt16 Index { get { return this.index; } }
		public System.UInt32 LastCollOffset { get { return this.lastCollOffset; } }
		/// <summary>
		/// These timestamps are kept as text and never parsed, so a value that does not fit the
		/// date pattern in ModTsMeta, RepIntvEndMeta or RepIntvStartMeta is still accepted.
		/// </summary>
		public string ModTs { get { return this.modTs; } }
		public string RepIntvEnd { get { return this.repIntvEnd; } }
		public string RepIntvStart { get { return this.repIntvStart; } }
		#endregion
		#region AddChild
		/// <summary>
		/// Appends to the same child list that LoadFromXml fills and that childWriteXml serializes;
		/// the cast throws InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		#endregion
		#region WriteXml
		/// <summary>
		/// WriteXml(w) writes out all of the properties of the managed object and the containment tree.
		/// WriteXml(w,option) writes only those properties set by the "option".
		///       WriteXmlOption.All - serialize all properties of the MO.
		///       WriteXmlOption.Dirty - serialize only over-writable properties of the MO that are set by the the application.
		///       WriteXmlOption.DirtyAsDeleted - serialize only over-writable properties of the MO that are set by the the application 
		///                                       and mark the top-level object to be deleted.
		///       WriteXmlOption.ContainedDirtyAsDeleted - serialize only over-writable properties of the MO and its children that are 
		///                                          set by the the application and mark the top-level object and its 
		///                                          children to be deleted.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{ 
			// Fixes the XML element name, so the overload below also serves callers that need a
			// different element name for the same attributes.
			WriteXml(w, "eqptEgrDropPktsHist1d", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object whose IsDirty() is false writes nothing at all, not even an
			// empty element, and so its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			// Every attribute below is gated on WriteXmlOption.All, so under any other option the
			// output is only this start tag, the children and the end tag.
			w.WriteStartElement(localName);
			// Numbers go through XmlConvert.ToString, which gives culture-independent text that
			// the matching XmlConvert.To* calls in LoadFromXml read back.
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(this.afdWredAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredCum", XmlConvert.ToString(this.afdWredCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredMax", XmlConvert.ToString(this.afdWredMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredMin", XmlConvert.ToString(this.afdWredMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredPer", XmlConvert.ToString(this.afdWredPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredRate", XmlConvert.ToString(this.afdWredRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(this.afdWredSpct));
			// String fields are written as they are held, with no pattern check, so whatever
			// LoadFromXml stored is echoed back unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredThr", this.afdWredThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("afdWredTr", XmlConvert.ToString(this.afdWredTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferAvg", XmlConvert.ToString(this.bufferAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferCum", XmlConvert.ToString(this.bufferCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferMax", XmlConvert.ToString(this.bufferMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferMin", XmlConvert.ToString(this.bufferMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferPer", XmlConvert.ToString(this.bufferPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferRate", XmlConvert.ToString(this.bufferRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferSpct", XmlConvert.ToString(this.bufferSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferThr", this.bufferThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferTr", XmlConvert.ToString(this.bufferTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			// dn is written before rn so that a reader that derives rn from dn has already seen dn
			// on the same element.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", this.errorThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty and dn is not, the regex removes everything up to the last '/' that
			// is not inside square brackets, with a balancing group keeping count of the open
			// brackets. Example: dn "a/b[x/y]/HDeqptEgrDropPkts1d-3" gives
			// "HDeqptEgrDropPkts1d-3", because the '/' inside the brackets is passed over. The
			// derived value is only written and is not stored back into rn.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			// Children are written after every attribute of this element, because XmlWriter does
			// not allow attributes once child content has begun; the same option is passed down to
			// them.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		#region LoadFromXml
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute node IsEmptyElement reports false, and a self-closing element would then
			// make the child loop read past its end.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is passed later to every child's LoadFromXml, so the whole loaded
			// subtree shares it.
			SetHandle(Acihandle);
			// Attributes are handled in document order, and each one overwrites its field, so
			// loading into an already filled object updates only the attributes present in the
			// XML.
			while(r.MoveToNextAttribute())
			{
                try
                {
                    // Matching is exact and case-sensitive, so an attribute spelled "Cnt" instead
                    // of "cnt" falls to the default branch and ends up in xtraProperty.
                    switch (r.Name)
                    {
						case "afdWredAvg":
							// XmlConvert.ToUInt64 throws on a negative, fractional or non-numeric
							// value; the catch below then keeps the raw text and this field keeps
							// its previous value.
							this.afdWredAvg = XmlConvert.ToUInt64(r.Value);		
							break;
						case "afdWredCum":
							this.afdWredCum = XmlConvert.ToUInt64(r.Value);		
							break;
						case "afdWredMax":
							this.afdWredMax = XmlConvert.ToUInt64(r.Value);		
							break;
						case "afdWredMin":
							this.afdWredMin = XmlConvert.ToUInt64(r.Value);		
							break;
						case "afdWredPer":
							this.afdWredPer = XmlConvert.ToUInt64(r.Value);		
							break;
						case "afdWredRate":
							this.afdWredRate = XmlConvert.ToDouble(r.Value);		
							break;
						case "afdWredSpct":
							// UInt16 holds 0 to 65535, so a value such as "70000" overflows, the
							// field stays unchanged and the text goes to xtraProperty under
							// "AfdWredSpct".
							this.afdWredSpct = XmlConvert.ToUInt16(r.Value);		
							break;
						case "afdWredThr":
							// Plain string fields take the attribute text directly and cannot
							// fail, so these cases never reach the catch block.
							this.afdWredThr = r.Value;
							break;
						case "afdWredTr":
							this.afdWredTr = XmlConvert.ToInt64(r.Value);		
							break;
						case "bufferAvg":
							this.bufferAvg = XmlConvert.ToUInt64(r.Value);		
							break;
						case "bufferCum":
							this.bufferCum = XmlConvert.ToUInt64(r.Value);		
							break;
						case "bufferMax":
							this.bufferMax = XmlConvert.ToUInt64(r.Value);		
							break;
						case "bufferMin":
							this.bufferMin = XmlConvert.ToUInt64(r.Value);		
							break;
						case "bufferPer":
							this.bufferPer = XmlConvert.ToUInt64(r.Value);		
							break;
						case "bufferRate":
							this.bufferRate = XmlConvert.ToDouble(r.Value);		
							break;
						case "bufferSpct":
							this.bufferSpct = XmlConvert.ToUInt16(r.Value);		
							break;
						case "bufferThr":
							this.bufferThr = r.Value;
							break;
						case "bufferTr":
							this.bufferTr = XmlConvert.ToInt64(r.Value);		
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);		
							break;
						case "dn":
							// rn derivation below depends on dn, and the case for rn only sees dn
							// when the dn attribute appears earlier on the same element.
							this.dn = r.Value;
							break;
						case "errorAvg":
							this.errorAvg = XmlConvert.ToUInt64(r.Value);		
							break;
						case "errorCum":
							this.errorCum = XmlConvert.ToUInt64(r.Value);		
							break;
						case "errorMax":
							this.errorMax = XmlConvert.ToUInt64(r.Value);		
							break;
						case "errorMin":
							this.errorMin = XmlConvert.ToUInt64(r.Value);		
							break;
						case "errorPer":
							this.errorPer = XmlConvert.ToUInt64(r.Value);		
							break;
						case "errorRate":
							this.errorRate = XmlConvert.ToDouble(r.Value);		
							break;
						case "errorSpct":
							this.errorSpct = XmlConvert.ToUInt16(r.Value);		
							break;
						case "errorThr":
							this.errorThr = r.Value;
							break;
						case "errorTr":
							this.errorTr = XmlConvert.ToInt64(r.Value);		
							break;
						case "index":
							this.index = XmlConvert.ToUInt16(r.Value);		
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
							// An empty rn is filled from dn with the same bracket-aware regex used
							// in WriteXml. If dn was not read yet, r.Value is stored and rn stays
							// empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
                        default:
	                        // Unknown attributes are kept by name with the first character passed
	                        // through Utils.FirstCharUpper, so they are not lost and stay
	                        // available for the caller.
	                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
					// Any exception in the switch lands here, including parse failures on typed
					// fields. The indexer assignment stores or replaces the raw value under the
					// adjusted name, so a failed attribute still leaves a trace in xtraProperty.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (isEmpty) return;
			// Each r.Read moves past the last attribute and through this element's content until
			// its own end tag.
			while(r.Read())
			{
                // Reaching an end tag here means this element is finished; the reader is left on
                // that tag for the caller's next Read.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped, so only
                // nested elements become children.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The element name picks the class to create; the cast throws InvalidCastException
				// if the factory returns something that is not an AciBase.
				AciBase x = (AciBase)ClassFactory.CreateObject(r.Name); 
				child.Add(x);
				// The child is added before it loads, and its LoadFromXml consumes its own
				// subtree, so this loop resumes at the next sibling of that child.
				x.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
		public override string MakeRn() 
		{
			// Builds the relative name from the prefix and the decimal index, matching the
			// "HDeqptEgrDropPkts1d-{index}" template in Meta. Example: index 7 gives
			// "HDeqptEgrDropPkts1d-7".
			return string.Format("HDeqptEgrDropPkts1d-{0}", this.index.ToString());
		}
		public string MakePDn() 
		{
			// The format string has no placeholders, so this always returns the literal "None"
			// whatever the object's state.
			return string.Format("None");
		}

		/// <summary>
		/// Holds the same single privilege that Meta lists for the class.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };

		
		/// <summary>
		/// Each property meta pairs the C# property name with its XML attribute name and the CLR
		/// type used to parse it. The statistic properties are all marked ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  

		/// <summary>
		/// The pattern accepts a comma-separated list of listed tokens. The repeated group with a
		/// trailing comma allows up to 57 items, and the final group allows one more item without a
		/// comma. An empty string also fits, because both parts may occur zero times.
		/// </summary>
		public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  

		public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		/// <summary>
		/// Dn and Rn alone pass 0x0 and 256 in the two positions that are null for every other
		/// property.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  

		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		/// <summary>
		/// Marked Naming rather than ReadOnly; this is the property that the {index} placeholder in
		/// Meta's name template refers to.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });  
		/// <summary>
		/// The pattern is a date and time such as 2000-01-31T23:59:59, with optional three-digit
		/// fractional seconds and an optional offset. Only a '+' offset matches. This meta alone
		/// also lists "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue"  ,  "never"  }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });  
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });  

		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
		/// modified and deleted separated by commas, or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });  

		/// <summary>
		/// Ties the class name, XML element name, name template and output-only access to the 36
		/// property metas below. childAction is serialized and parsed but has no entry in this
		/// list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPktsHist1d", "eqptEgrDropPktsHist1d", "HDeqptEgrDropPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { "admin"},
				new AciPropertyMeta[] { AfdWredAvgMeta
				      , AfdWredCumMeta
				      , AfdWredMaxMeta
				      , AfdWredMinMeta
				      , AfdWredPerMeta
				      , AfdWredRateMeta
				      , AfdWredSpctMeta
				      , AfdWredThrMeta
				      , AfdWredTrMeta
				      , BufferAvgMeta
				      , BufferCumMeta
				      , BufferMaxMeta
				      , BufferMinMeta
				      , BufferPerMeta
				      , BufferRateMeta
				      , BufferSpctMeta
				      , BufferThrMeta
				      , BufferTrMeta
				      , CntMeta
				      , DnMeta
				      , ErrorAvgMeta
				      , ErrorCumMeta
				      , ErrorMaxMeta
				      , ErrorMinMeta
				      , ErrorPerMeta
				      , ErrorRateMeta
				      , ErrorSpctMeta
				      , ErrorThrMeta
				      , ErrorTrMeta
				      , IndexMeta
				      , LastCollOffsetMeta
				      , ModTsMeta
				      , RepIntvEndMeta
				      , RepIntvStartMeta
				      , RnMeta
				      , StatusMeta
				});
        #region Non Public Data
		/// <summary>
		/// Backing fields for the accessors; the C# type of each must match the XmlConvert call in
		/// LoadFromXml and the type recorded in its property meta, or parsing and metadata
		/// disagree.
		/// </summary>
		private ulong afdWredAvg;
		private ulong afdWredCum;
		private ulong afdWredMax;
		private ulong afdWredMin;
		private ulong afdWredPer;
		private double afdWredRate;
		private ushort afdWredSpct;
		private string afdWredThr;
		private long afdWredTr;
		private ulong bufferAvg;
		private ulong bufferCum;
		private ulong bufferMax;
		private ulong bufferMin;
		private ulong bufferPer;
		private double bufferRate;
		private ushort bufferSpct;
		private string bufferThr;
		private long bufferTr;
		private string childAction;
		private ushort cnt;
		private ulong errorAvg;
		private ulong errorCum;
		private ulong errorMax;
		private ulong errorMin;
		private ulong errorPer;
		private double errorRate;
		private ushort errorSpct;
		private string errorThr;
		private long errorTr;
		/// <summary>
		/// ushort, so MakeRn can only produce indices from 0 to 65535; larger values in XML go to
		/// xtraProperty instead.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		#endregion

		/// <summary>
		/// The value MarkDirty assigns to dirtyMask0 in a single step.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		private static Dictionary<string, int> propertyIndex;
	}
}
