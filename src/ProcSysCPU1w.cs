/*
 * Holds one week's CPU usage summary as a read-only managed object: idle, kernel and user time
 * each have average, last, max, min, total, trend, threshold and related figures, plus a sample
 * count, a collection offset and the reporting interval bounds. LoadFromXml fills the private
 * fields from the attributes of one XML element, keeps unknown or unparseable attributes in
 * xtraProperty, and builds child objects from nested elements. WriteXml writes the same attributes
 * back and then the children. The static AciPropertyMeta fields and Meta describe each property's
 * type, access and allowed pattern for code that works from metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
///<summary>
///One week summary report of the processor utilization history.
///</summary>
public class ProcSysCPU1w : ManagedObject {

	/// <summary>
	/// Set only from the childAction attribute in LoadFromXml and written back unchanged; Meta has
	/// no property entry for it.
	/// </summary>
	private string childAction;
	/// <summary>
	/// Parsed with XmlConvert.ToUInt16, so a count above 65535 does not fit and stays in
	/// xtraProperty instead.
	/// </summary>
	private ushort cnt;
	/// <summary>
	/// The idle, kernel and user groups each hold the same nine values; nothing in this class
	/// computes them, and each one is only assigned from its own XML attribute.
	/// </summary>
	private double idleAvg;
	private double idleLast;
	private double idleMax;
	private double idleMin;
	private ushort idleSpct;
	private string idleThr;
	private double idleTr;
	private double idleTrBase;
	private double idleTtl;
	/// <summary>
	/// Kernel figures, loaded and written exactly like the idle group above.
	/// </summary>
	private double kernelAvg;
	private double kernelLast;
	private double kernelMax;
	private double kernelMin;
	private ushort kernelSpct;
	private string kernelThr;
	private double kernelTr;
	private double kernelTrBase;
	private double kernelTtl;
	/// <summary>
	/// The only uint field; parsed with XmlConvert.ToUInt32, so it accepts values up to 4294967295.
	/// </summary>
	private uint lastCollOffset;
	/// <summary>
	/// Timestamps are kept as raw strings and never parsed into DateTime, so any text the server
	/// sends survives a load and write round trip.
	/// </summary>
	private string modTs;
	private string repIntvEnd;
	private string repIntvStart;
	/// <summary>
	/// User figures, loaded and written exactly like the idle and kernel groups.
	/// </summary>
	private double userAvg;
	private double userLast;
	private double userMax;
	private double userMin;
	private ushort userSpct;
	private string userThr;
	private double userTr;
	private double userTrBase;
	private double userTtl;

	/// <summary>
	/// MarkDirty copies this value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 15u;

	private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at zero or null until LoadFromXml runs.
        /// </summary>
        public ProcSysCPU1w () {}


 	/// <summary>
 	/// Links both ways: the parent is recorded on this object first, then this object is added to
 	/// the parent, so pMo must not be null.
 	/// </summary>
 	public ProcSysCPU1w (ManagedObject pMo) {
		this.SetParentManagedObject (pMo); 
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns the mask rather than OR-ing it in, so any bits already in dirtyMask0 are replaced by
	/// FLD_MASK0.
	/// </summary>
	public override void MarkDirty () {
		this.dirtyMask0=FLD_MASK0;
	}

	/// <summary>
	/// Narrower than the other properties, so only this assembly and derived classes can read the
	/// child action.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } }
	/// <summary>
	/// None of the properties have setters; in this class the values change only through
	/// LoadFromXml.
	/// </summary>
	public ushort Cnt {
		get {
			return this.cnt;
		}
	}

	public double IdleAvg {
		get {
			return this.idleAvg;
		}
	}

	public double IdleLast {
		get {
			return this.idleLast;
		}
	}

	public double IdleMax {
		get {
			return this.idleMax;
		}
	}

	public double IdleMin {
		get {
			return this.idleMin;
		}
	}

	/// <summary>
	/// A ushort like Cnt; an attribute value above 65535 or below zero fails to parse and the field
	/// keeps its previous value.
	/// </summary>
	public ushort IdleSpct {
		get {
			return this.idleSpct;
		}
	}

	///<summary>
	///CPU monitoring thresholds settings 
	///</summary>
	public string IdleThr {
		// Returns the raw comma-separated text; it is not split or checked against IdleThrMeta's
		// pattern here.
		get {
			return this.idleThr;
		}
	}

	/// <summary>
	/// Trend and trend base are stored as two separate doubles; this class never derives one from
	/// the other.
	/// </summary>
	public double IdleTr {
		get {
			return this.idleTr;
		}
	}

	public double IdleTrBase {
		get {
			return this.idleTrBase;
		}
	}

	public double IdleTtl {
		get {
			return this.idleTtl;
		}
	}

	public double KernelAvg {
		get {
			return this.kernelAvg;
		}
	}

	public double KernelLast {
		get {
			return this.kernelLast;
		}
	}

	public double KernelMax {
		get {
			return this.kernelMax;
		}
	}

	public double KernelMin {
		get {
			return this.kernelMin;
		}
	}

	public ushort KernelSpct {
		get {
			return this.kernelSpct;
		}
	}

	///<summary>
	///CPU monitoring thresholds settings 
	///</summary>
	public string KernelThr {
		get {
			return this.kernelThr;
		}
	}

	public double KernelTr {
		get {
			return this.kernelTr;
		}
	}

	public double KernelTrBase {
		get {
			return this.kernelTrBase;
		}
	}

	public double KernelTtl {
		get {
			return this.kernelTtl;
		}
	}

	///<summary>
	///Committed sample offset 
	///</summary>
	public uint LastCollOffset {
		// Zero until loaded, since uint fields default to 0.
		get {
			return this.lastCollOffset;
		}
	}

	///<summary>
	///The timestamp when the object was last modified.
	///</summary>
	public string ModTs {
		// Null until a modTs attribute is read.
		get {
			return this.modTs;
		}
	}

	///<summary>
	///End time of a reporting interval 
	///</summary>
	public string RepIntvEnd {
		// RepIntvStart and RepIntvEnd are independent strings; nothing here checks that the start
		// comes before the end.
		get {
			return this.repIntvEnd;
		}
	}

	///<summary>
	///Start time of a reporting interval 
	///</summary>
	public string RepIntvStart {
		get {
			return this.repIntvStart;
		}
	}

	public double UserAvg {
		get {
			return this.userAvg;
		}
	}

	public double UserLast {
		get {
			return this.userLast;
		}
	}

	public double UserMax {
		get {
			return this.userMax;
		}
	}

	public double UserMin {
		get {
			return this.userMin;
		}
	}

	public ushort UserSpct {
		get {
			return this.userSpct;
		}
	}

	///<summary>
	///CPU monitoring thresholds settings 
	///</summary>
	public string UserThr {
		get {
			return this.userThr;
		}
	}

	public double UserTr {
		get {
			return this.userTr;
		}
	}

	public double UserTrBase {
		get {
			return this.userTrBase;
		}
	}

	public double UserTtl {
		get {
			return this.userTtl;
		}
	}


	/// <summary>
	/// The cast throws InvalidCastException if mo is not an AciBase, so only objects derived from
	/// it can be added.
	/// </summary>
	public void AddChild (ManagedObject mo) {
		this.child.Add ((AciBase) mo);
	}




	/// <summary>
	/// Uses the element name procSysCPU1w, which matches the XML name given to Meta, so a default
	/// write can be read back by name.
	/// </summary>
	public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
	{
		WriteXml(w,"procSysCPU1w",option);
	}

	/// <summary>
	/// Lets the caller choose the element name; with option All every attribute is written, while
	/// with any other option the element is written without attributes and holds only its children.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
	{
		// With Dirty, an object that reports no change writes nothing at all, not even an empty
		// element, so its children are skipped as well.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}

		// Every attribute must be written between this start tag and the first child, because
		// XmlWriter rejects attributes after content.
		w.WriteStartElement(localName);

		// String fields go out as-is, while numeric fields pass through XmlConvert so the text
		// does not depend on the current culture.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", this.childAction);

		// XmlConvert writes invariant digits, for example cnt 7 becomes "7", which
		// XmlConvert.ToUInt16 in LoadFromXml reads back as 7.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", this.dn);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleAvg", XmlConvert.ToString(this.idleAvg));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleLast", XmlConvert.ToString(this.idleLast));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleMax", XmlConvert.ToString(this.idleMax));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleMin", XmlConvert.ToString(this.idleMin));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleSpct", XmlConvert.ToString(this.idleSpct));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleThr", this.idleThr);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleTr", XmlConvert.ToString(this.idleTr));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleTrBase", XmlConvert.ToString(this.idleTrBase));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("idleTtl", XmlConvert.ToString(this.idleTtl));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelAvg", XmlConvert.ToString(this.kernelAvg));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelLast", XmlConvert.ToString(this.kernelLast));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelMax", XmlConvert.ToString(this.kernelMax));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelMin", XmlConvert.ToString(this.kernelMin));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelSpct", XmlConvert.ToString(this.kernelSpct));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelThr", this.kernelThr);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelTr", XmlConvert.ToString(this.kernelTr));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelTrBase", XmlConvert.ToString(this.kernelTrBase));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("kernelTtl", XmlConvert.ToString(this.kernelTtl));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", this.modTs);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("repIntvStart", this.repIntvStart);

		// When rn is empty but dn is set, the regex strips the longest prefix that ends in "/"
		// outside square brackets, leaving the last path segment. For example "a/b[x/y]/c" becomes
		// "c", and "a/b[x/y]" becomes "b[x/y]", because the slash inside the brackets sits at
		// depth one and cannot end the prefix. The derived value is only written here and is not
		// stored in rn.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn);

		// Status is the only property Meta marks ReadWrite; here it is written like the rest.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", this.status);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userAvg", XmlConvert.ToString(this.userAvg));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userLast", XmlConvert.ToString(this.userLast));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userMax", XmlConvert.ToString(this.userMax));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userMin", XmlConvert.ToString(this.userMin));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userSpct", XmlConvert.ToString(this.userSpct));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userThr", this.userThr);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userTr", XmlConvert.ToString(this.userTr));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userTrBase", XmlConvert.ToString(this.userTrBase));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("userTtl", XmlConvert.ToString(this.userTtl));


		// Children are written after all attributes and before the end tag, and receive the same
		// option, so a Dirty write filters them too.
		childWriteXml(w,option);
		w.WriteEndElement();
	}

       /// <summary>
       /// Expects the reader on the element's start tag. On return it sits on that element's end
       /// tag, or on the start tag itself if the element was empty, so a parent loop can go on from
       /// there.
       /// </summary>
       public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null) {

		// Must be read before moving onto attributes, because once the reader is on an attribute
		// IsEmptyElement no longer describes the element.
		bool isEmpty=r.IsEmptyElement;

		// The same handle is passed on to every child created below.
		SetHandle (Acihandle);
		// Attributes are read in document order, and an attribute that is missing leaves its field
		// at its previous value rather than clearing it.
		while(r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					
					case "childAction":
						this.childAction = r.Value;
						break;

					case "cnt":
						// A value such as "-1" or "70000" throws here and is handled by the catch
						// below.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "idleAvg":
						this.idleAvg = XmlConvert.ToDouble(r.Value);
						break;

					case "idleLast":
						this.idleLast = XmlConvert.ToDouble(r.Value);
						break;

					case "idleMax":
						this.idleMax = XmlConvert.ToDouble(r.Value);
						break;

					case "idleMin":
						this.idleMin = XmlConvert.ToDouble(r.Value);
						break;

					case "idleSpct":
						this.idleSpct = XmlConvert.ToUInt16(r.Value);
						break;

					case "idleThr":
						this.idleThr = r.Value;
						break;

					case "idleTr":
						this.idleTr = XmlConvert.ToDouble(r.Value);
						break;

					case "idleTrBase":
						this.idleTrBase = XmlConvert.ToDouble(r.Value);
						break;

					case "idleTtl":
						this.idleTtl = XmlConvert.ToDouble(r.Value);
						break;

					case "kernelAvg":
						this.kernelAvg = XmlConvert.ToDouble(r.Value);
						break;

					case "kernelLast":
						this.kernelLast = XmlConvert.ToDouble(r.Value);
						break;

					case "kernelMax":
						this.kernelMax = XmlConvert.ToDouble(r.Value);
						break;

					case "kernelMin":
						this.kernelMin = XmlConvert.ToDouble(r.Value);
						break;

					case "kernelSpct":
						this.kernelSpct = XmlConvert.ToUInt16(r.Value);
						break;

					case "kernelThr":
						this.kernelThr = r.Value;
						break;

					case "kernelTr":
						this.kernelTr = XmlConvert.ToDouble(r.Value);
						break;

					case "kernelTrBase":
						this.kernelTrBase = XmlConvert.ToDouble(r.Value);
						break;

					case "kernelTtl":
						this.kernelTtl = XmlConvert.ToDouble(r.Value);
						break;

					case "lastCollOffset":
						// Parsed as uint, unlike the ushort counters, so it accepts a wider range.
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
						// Uses this.dn as it is at this point, so the fallback works only if the
						// dn attribute came earlier in the element; otherwise an empty rn stays
						// empty. The regex is the same one WriteXml uses, so "a/b/c" gives "c".
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? 
						          System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;

					case "status":
						this.status = r.Value;
						break;

					case "userAvg":
						this.userAvg = XmlConvert.ToDouble(r.Value);
						break;

					case "userLast":
						this.userLast = XmlConvert.ToDouble(r.Value);
						break;

					case "userMax":
						this.userMax = XmlConvert.ToDouble(r.Value);
						break;

					case "userMin":
						this.userMin = XmlConvert.ToDouble(r.Value);
						break;

					case "userSpct":
						this.userSpct = XmlConvert.ToUInt16(r.Value);
						break;

					case "userThr":
						this.userThr = r.Value;
						break;

					case "userTr":
						this.userTr = XmlConvert.ToDouble(r.Value);
						break;

					case "userTrBase":
						this.userTrBase = XmlConvert.ToDouble(r.Value);
						break;

					case "userTtl":
						this.userTtl = XmlConvert.ToDouble(r.Value);
						break;
					default:
					// Any attribute name not listed above is kept as text under its name after
					// Utils.FirstCharUpper, so newer attributes are not lost.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
				}
			}catch{
			    // A value that fails to convert, such as "abc" for cnt or a number too big for
			    // ushort, goes into xtraProperty as raw text. The field keeps its previous value,
			    // so one bad attribute never stops the rest from loading.
			    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// An empty element has no end tag to consume, so reading on would run into the parent's
		// content.
		if (isEmpty) {
			return;
		}

		// Read moves from the last attribute to the element's first child node. The loop also ends
		// if the stream runs out before an end tag.
		while(r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				// This is this element's own end tag, because each child's LoadFromXml consumes
				// its child's end tag before control comes back.
				return;
			}
			// Text, whitespace and comments between children are skipped.
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}

			// The child type comes from the element name, so a nested element of any known class
			// is accepted, not only one kind.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			// The child is added before it is loaded, so it stays in the list even if its load
			// throws partway.
			child.LoadFromXml(r, Acihandle);
		}
	}

	public string MakePDn()
	{
		// Returns the same constant path for every instance; it does not use dn or any field.
		return String.Format("sys/procsys");
	}









	/// <summary>
	/// Holds the same two privilege names that Meta lists.
	/// </summary>
	public static string[] AccessPrivilege ={"admin","ops"};

	/// <summary>
	/// Arguments in order: property name, XML attribute name, CLR type, version tag, access type,
	/// min, max, pattern, a string array that is empty here, and a range array that is the same for
	/// every property in this class.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	/// <summary>
	/// Dn and Rn are the only entries with a length bound, 0 to 256; all the others pass null for
	/// both.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            0 /*min*/, 256 /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta ("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta IdleLastMeta = new AciPropertyMeta ("IdleLast", "idleLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta ("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta ("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta ("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	/// <summary>
	/// The pattern allows a comma-separated list of up to 58 names from a fixed set: up to 57 items
	/// each followed by a comma, then one optional item. It has no anchors and matches the empty
	/// string, and KernelThrMeta and UserThrMeta use the identical pattern.
	/// </summary>
	public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta ("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta ("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta IdleTrBaseMeta = new AciPropertyMeta ("IdleTrBase", "idleTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta IdleTtlMeta = new AciPropertyMeta ("IdleTtl", "idleTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta ("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelLastMeta = new AciPropertyMeta ("KernelLast", "kernelLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta ("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta ("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta ("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta ("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta ("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelTrBaseMeta = new AciPropertyMeta ("KernelTrBase", "kernelTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta KernelTtlMeta = new AciPropertyMeta ("KernelTtl", "kernelTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	/// <summary>
	/// The pattern describes a date and time with a T separator, optional three-digit fraction and
	/// an optional +hh:mm offset; a minus offset does not fit it. ModTs is the only property with a
	/// non-empty array here, listing defaultValue and never.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
	                                            new string[] { "defaultValue", "never" },
	                                            new string[] { "0-4294967295" } 
	                                          );

	/// <summary>
	/// Same timestamp pattern as ModTsMeta but with no extra named values, and shared with
	/// RepIntvStartMeta.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	/// <summary>
	/// Written by WriteXml and read by LoadFromXml with the dn-based fallback, but like Dn it is
	/// bounded to 256 characters.
	/// </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            0 /*min*/, 256 /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	/// <summary>
	/// Allows up to three of created, modified and deleted, separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite ,
	                                            null /*min*/, null /*max*/, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta ("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserLastMeta = new AciPropertyMeta ("UserLast", "userLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta ("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta ("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta ("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta ("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta ("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserTrBaseMeta = new AciPropertyMeta ("UserTrBase", "userTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );

	public static readonly AciPropertyMeta UserTtlMeta = new AciPropertyMeta ("UserTtl", "userTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,
	                                            null /*min*/, null /*max*/, null /*regex*/,
	                                            new string[] {  },
	                                            new string[] { "0-4294967295" } 
	                                          );
	/// <summary>
	/// Ties the class name, XML element name and the string CDprocSysCPU1w to the property list.
	/// The list follows the alphabetical order of XML names that WriteXml also uses, leaves out
	/// childAction, and the whole object is marked OutputOnly.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta ("ProcSysCPU1w","procSysCPU1w","CDprocSysCPU1w",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
	                        new string[]{},	                        new string[]{"admin","ops"},
	                        new AciPropertyMeta[]{CntMeta,DnMeta,IdleAvgMeta,IdleLastMeta,IdleMaxMeta,IdleMinMeta,IdleSpctMeta,IdleThrMeta,IdleTrMeta,IdleTrBaseMeta,IdleTtlMeta,KernelAvgMeta,KernelLastMeta,KernelMaxMeta,KernelMinMeta,KernelSpctMeta,KernelThrMeta,KernelTrMeta,KernelTrBaseMeta,KernelTtlMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UserAvgMeta,UserLastMeta,UserMaxMeta,UserMinMeta,UserSpctMeta,UserThrMeta,UserTrMeta,UserTrBaseMeta,UserTtlMeta}

	);
}

}
