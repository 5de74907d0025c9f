/*
 * Holds a read-only snapshot of two parallel groups of packet statistics (unclassified and
 * unicast: average, cumulative, max, min, periodic, rate, suspect count, threshold list and sample
 * count) plus an index and interval timestamps. It converts that snapshot to and from an XML
 * element of the same name. LoadFromXml is the only code that sets the fields: it walks the
 * element's attributes, parses each into its typed field with XmlConvert, and keeps unknown or
 * unparsable attributes in xtraProperty. It then builds nested children recursively through
 * ClassFactory. WriteXml emits the same attributes with matching XmlConvert conversions before
 * handing off to childWriteXml. MakeRn derives the relative name from index, and the static meta
 * entries record each property's type, access and allowed pattern.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// A class for EqptIngrUnkPktsHist15min
/// 
/// </summary>
		public class EqptIngrUnkPktsHist15min : ManagedObject
		{
			/// <summary>
			/// Every private field below is assigned only in LoadFromXml and exposed through a
			/// getter-only property. Until XML is loaded, they hold type defaults: null strings and
			/// zero numbers.
			/// </summary>
			private string childAction;
			/// <summary>
			/// cnt, index and both Spct fields are ushort and parsed with ToUInt16. An attribute
			/// such as "70000" therefore overflows and throws, ends up in xtraProperty, and the
			/// field keeps its previous value.
			/// </summary>
			private ushort cnt;
			/// <summary>
			/// This is the naming value: MakeRn formats it into the relative name, so two siblings
			/// with the same index produce the same rn.
			/// </summary>
			private ushort index;
			/// <summary>
			/// Parsed with ToUInt32, so the whole 0 to 4294967295 range fits here.
			/// </summary>
			private uint lastCollOffset;
			/// <summary>
			/// The three timestamp strings are stored exactly as received, with no check against
			/// the patterns in their meta entries.
			/// </summary>
			private string modTs;
			private string repIntvEnd;
			private string repIntvStart;
			/// <summary>
			/// The unclassified and unicast groups share one layout: ulong statistics, a double
			/// rate, a ushort suspect count, a string threshold list and a signed long sample
			/// count.
			/// </summary>
			private ulong unclassifiedAvg;
			private ulong unclassifiedCum;
			private ulong unclassifiedMax;
			private ulong unclassifiedMin;
			private ulong unclassifiedPer;
			private double unclassifiedRate;
			private ushort unclassifiedSpct;
			private string unclassifiedThr;
			private long unclassifiedTr;
			private ulong unicastAvg;
			private ulong unicastCum;
			private ulong unicastMax;
			private ulong unicastMin;
			private ulong unicastPer;
			private double unicastRate;
			private ushort unicastSpct;
			private string unicastThr;
			private long unicastTr;
			/// <summary>
			/// MarkDirty copies this whole mask into dirtyMask0 instead of combining it with the
			/// current bits, so any bit outside it is cleared.
			/// </summary>
			private const uint FLD_MASK0 = 15u;
			private static Dictionary<string, int> propertyIndex;

			/// <summary>
			/// Creates a detached object with no parent; all fields stay at their defaults until
			/// LoadFromXml runs.
			/// </summary>
			public EqptIngrUnkPktsHist15min()
				: base()
			{
			}
			/// <summary>
			/// Links both ways: the parent is recorded on this object, and this object is added to
			/// the parent. pMo must be non-null, because the second call dereferences it.
			/// </summary>
			public EqptIngrUnkPktsHist15min(ManagedObject pMo)
				: base()
			{
				SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
			}

			/// <summary>
			/// Assigns rather than ORs, so calling it twice has the same effect as calling it once.
			/// </summary>
			override public void MarkDirty()
			{
				dirtyMask0 = FLD_MASK0;
			}
			
			/// <summary>
			/// The only non-public property; it returns the raw childAction attribute text, or null
			/// if the loaded XML had none.
			/// </summary>
			protected internal string ChildAction
			{
				get
				{
					return childAction;
				}
			}
			
			/// <summary>
			/// unknown Count.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ushort Cnt
			{
				get
				{
					return cnt;
				}
			}
			
			/// <summary>
			/// Index.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ushort Index
			{
				get
				{
					return index;
				}
			}
			
			/// <summary>
			/// Collection offset.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public uint LastCollOffset
			{
				get
				{
					return lastCollOffset;
				}
			}
			
			/// <summary>
			/// Local modification timestamp.
			/// Required field.
			/// Valid values are "%Y-%m-%dT%H:%M:%S.%f%z,==,([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?","defaultValue,==,never" and string within the range [0-4294967295].
			/// Read-only property.
			/// </summary>
			public string ModTs
			{
				get
				{
					return modTs;
				}
			}
			
			/// <summary>
			/// End time of the current monitoring period.
			/// Required field.
			/// Valid values are "%Y-%m-%dT%H:%M:%S.%f%z,==,([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" and string within the range [0-4294967295].
			/// Read-only property.
			/// </summary>
			public string RepIntvEnd
			{
				get
				{
					return repIntvEnd;
				}
			}
			
			/// <summary>
			/// Start time of the current monitoring period.
			/// Required field.
			/// Valid values are "%Y-%m-%dT%H:%M:%S.%f%z,==,([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" and string within the range [0-4294967295].
			/// Read-only property.
			/// </summary>
			public string RepIntvStart
			{
				get
				{
					return repIntvStart;
				}
			}
			
			/// <summary>
			/// unknown average value.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnclassifiedAvg
			{
				get
				{
					return unclassifiedAvg;
				}
			}
			
			/// <summary>
			/// unknown Cumulative.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnclassifiedCum
			{
				get
				{
					return unclassifiedCum;
				}
			}
			
			/// <summary>
			/// unknown maximum sampled value.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnclassifiedMax
			{
				get
				{
					return unclassifiedMax;
				}
			}
			
			/// <summary>
			/// unknown minimum sampled value.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnclassifiedMin
			{
				get
				{
					return unclassifiedMin;
				}
			}
			
			/// <summary>
			/// unknown periodic.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnclassifiedPer
			{
				get
				{
					return unclassifiedPer;
				}
			}
			
			/// <summary>
			/// unknown rate.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public double UnclassifiedRate
			{
				get
				{
					return unclassifiedRate;
				}
			}
			
			/// <summary>
			/// unknown suspect count.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ushort UnclassifiedSpct
			{
				get
				{
					return unclassifiedSpct;
				}
			}
			
			/// <summary>
			/// Property threshold value.
			/// Required field.
			/// Valid values are 0-4294967295,defaultValue,==,unspecifiedcumulativeWarn,periodicCrit,maxLow,avgMajor,rateHigh,cumulativeRecovering,periodicWarn,minCrit,avgLow,trendMajor,periodicRecovering,minWarn,lastReadingMinor,maxCrit,trendLow,rateMajor,lastReadingRecovering,cumulativeMinor,minRecovering,maxWarn,avgCrit,rateLow,cumulativeHigh,periodicMinor,maxRecovering,avgWarn,trendCrit,lastReadingHigh,periodicHigh,lastReadingMajor,minMinor,avgRecovering,trendWarn,rateCrit,cumulativeMajor,minHigh,maxMinor,trendRecovering,rateWarn,lastReadingLow,cumulativeLow,periodicMajor,maxHigh,avgMinor,rateRecovering,lastReadingCrit,periodicLow,minMajor,avgHigh,trendMinor,cumulativeCrit,minLow,maxMajor,trendHigh,lastReadingWarn,rateMinor.
			/// Read-only property.
			/// </summary>
			public string UnclassifiedThr
			{
				// Raw comma-separated threshold names, for example "maxCrit,avgWarn"; the text is
				// neither split nor validated here.
				get
				{
					return unclassifiedThr;
				}
			}
			
			/// <summary>
			/// unknown Sample count.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public long UnclassifiedTr
			{
				// Signed, unlike the other counters, so a negative sample count such as "-5"
				// parses into the field instead of falling into xtraProperty.
				get
				{
					return unclassifiedTr;
				}
			}
			
			/// <summary>
			/// unicast average value.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnicastAvg
			{
				get
				{
					return unicastAvg;
				}
			}
			
			/// <summary>
			/// unicast Cumulative.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnicastCum
			{
				get
				{
					return unicastCum;
				}
			}
			
			/// <summary>
			/// unicast maximum sampled value.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnicastMax
			{
				get
				{
					return unicastMax;
				}
			}
			
			/// <summary>
			/// unicast minimum sampled value.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnicastMin
			{
				get
				{
					return unicastMin;
				}
			}
			
			/// <summary>
			/// unicast periodic.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ulong UnicastPer
			{
				get
				{
					return unicastPer;
				}
			}
			
			/// <summary>
			/// unicast rate.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public double UnicastRate
			{
				get
				{
					return unicastRate;
				}
			}
			
			/// <summary>
			/// unicast suspect count.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public ushort UnicastSpct
			{
				get
				{
					return unicastSpct;
				}
			}
			
			/// <summary>
			/// Property threshold value.
			/// Required field.
			/// Valid values are 0-4294967295,defaultValue,==,unspecifiedcumulativeWarn,periodicCrit,maxLow,avgMajor,rateHigh,cumulativeRecovering,periodicWarn,minCrit,avgLow,trendMajor,periodicRecovering,minWarn,lastReadingMinor,maxCrit,trendLow,rateMajor,lastReadingRecovering,cumulativeMinor,minRecovering,maxWarn,avgCrit,rateLow,cumulativeHigh,periodicMinor,maxRecovering,avgWarn,trendCrit,lastReadingHigh,periodicHigh,lastReadingMajor,minMinor,avgRecovering,trendWarn,rateCrit,cumulativeMajor,minHigh,maxMinor,trendRecovering,rateWarn,lastReadingLow,cumulativeLow,periodicMajor,maxHigh,avgMinor,rateRecovering,lastReadingCrit,periodicLow,minMajor,avgHigh,trendMinor,cumulativeCrit,minLow,maxMajor,trendHigh,lastReadingWarn,rateMinor.
			/// Read-only property.
			/// </summary>
			public string UnicastThr
			{
				get
				{
					return unicastThr;
				}
			}
			
			/// <summary>
			/// unicast Sample count.
			/// Required field.
			/// Valid values are 0-4294967295.
			/// Read-only property.
			/// </summary>
			public long UnicastTr
			{
				get
				{
					return unicastTr;
				}
			}
			
			/// <summary>
			/// Casts to AciBase before adding, so a ManagedObject of another type throws
			/// InvalidCastException and nothing is added. Unlike the parent constructor, it sets no
			/// parent link on the child.
			/// </summary>
			public void AddChild(ManagedObject mo)
			{
				child.Add((AciBase)mo);
				
			}
			/// <param name=w>XmlWrite object to write into.</param>
			/// <param name="option">WriteXmlOption defines what content of managedObject to be
			/// include in the XML output.
			/// Dirty - object itself and any dirty children
			/// Children - object itself and all children whether they are dirty or not
			/// DnOnly - only the DN prop is written.
			/// All - all properties and children
			/// Introspect - used internally.</param>
			override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
			{
				// Delegates with the element name fixed to this class's XML name, which is the
				// same name recorded in Meta.
				WriteXml(w, "eqptIngrUnkPktsHist15min", option);
			}
			
			/// <param name=w>XmlWrite object to write into.</param>
			/// <param name="localName">nodeName used by the caller.  Used when nested XMLs are generated.</param>
			/// <param name="option">WriteXmlOption defines what content of managedObject to be
			/// include in the XML output.
			/// Dirty - write the MO only if its dirty.
			/// DnOnly -  serialize "DN" property only
			/// All - everything
			/// </param>
			override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
			{
				// Under Dirty with a clean object, nothing is written at all, not even the start
				// element, so the enclosing output simply omits this object.
				if(option == WriteXmlOption.Dirty && !IsDirty())
				{
					return;
				}
				
				// Every attribute below is guarded by option == All. Under Children, DnOnly, or
				// Dirty with a dirty object, the element is written with no attributes, dn
				// included, and only its children go inside.
				w.WriteStartElement(localName);
				if (option == WriteXmlOption.All)
				{
					// String fields are written unconverted. Numeric fields go through XmlConvert,
					// which is culture-invariant, so the XmlConvert parsers in LoadFromXml read
					// them back unchanged.
					w.WriteAttributeString("childAction", childAction); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dn", dn); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("modTs", modTs); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("repIntvEnd", repIntvEnd); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("repIntvStart", repIntvStart); ;
				}
				if (option == WriteXmlOption.All)
				{
					// When rn is unset, derives it from dn by deleting everything up to the last
					// slash that lies outside square brackets. The balancing group d counts open
					// brackets, and (?(d)(?!)) rejects a cut point where any bracket is still
					// open. "topology/pod-1/node-5/HDeqptIngrUnkPkts15min-3" gives
					// "HDeqptIngrUnkPkts15min-3", and "uni/x-[a/b]" gives "x-[a/b]". A dn with no
					// such slash does not match and is written whole.
					w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("status", status); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedAvg", System.Xml.XmlConvert.ToString(unclassifiedAvg)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedCum", System.Xml.XmlConvert.ToString(unclassifiedCum)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedMax", System.Xml.XmlConvert.ToString(unclassifiedMax)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedMin", System.Xml.XmlConvert.ToString(unclassifiedMin)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedPer", System.Xml.XmlConvert.ToString(unclassifiedPer)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedRate", System.Xml.XmlConvert.ToString(unclassifiedRate)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedSpct", System.Xml.XmlConvert.ToString(unclassifiedSpct)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedThr", unclassifiedThr); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unclassifiedTr", System.Xml.XmlConvert.ToString(unclassifiedTr)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct)); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastThr", unicastThr); ;
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr)); ;
				}
				// Children come after all attributes, because XmlWriter cannot add attributes once
				// element content has begun. childWriteXml receives the same option, so the Dirty
				// filtering applies to the children too.
				childWriteXml(w, option);
				w.WriteEndElement(); ;
			}
			
			/// <summary>
			/// Fills this object from the reader's current element: attributes first, then nested
			/// child elements until this element's own end tag. An empty element returns right
			/// after its attributes.
			/// </summary>
			override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
			{
				// Captured before moving onto attributes, because IsEmptyElement reports false
				// while the reader sits on an attribute node.
				bool empty = r.IsEmptyElement;
				// The handle is stored on this object and also passed to every child created in
				// the loop below.
				SetHandle(Acihandle);
				// Attributes arrive in document order with one switch case each; well-formed XML
				// cannot repeat an attribute name, so each field is set at most once per call.
				while (r.MoveToNextAttribute())
				{
					// Errors are caught per attribute, so one bad value does not stop the
					// remaining attributes from loading.
					try
					{
						switch (r.Name)
						{
							case "childAction":
								childAction = r.Value;
								break;
							case "cnt":
								cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							case "dn":
								dn = r.Value;
								break;
							case "index":
								index = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							case "lastCollOffset":
								lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
								// This depends on attribute order: the dn fallback uses whatever
								// dn holds at this moment. An empty rn that appears before any dn
								// is stored as the empty string.
								rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;								break;
							case "status":
								status = r.Value;
								break;
							case "unclassifiedAvg":
								unclassifiedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unclassifiedCum":
								unclassifiedCum = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unclassifiedMax":
								unclassifiedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unclassifiedMin":
								unclassifiedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unclassifiedPer":
								unclassifiedPer = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unclassifiedRate":
								unclassifiedRate = System.Xml.XmlConvert.ToDouble(r.Value);
								break;
							case "unclassifiedSpct":
								unclassifiedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							case "unclassifiedThr":
								unclassifiedThr = r.Value;
								break;
							case "unclassifiedTr":
								unclassifiedTr = System.Xml.XmlConvert.ToInt64(r.Value);
								break;
							case "unicastAvg":
								unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unicastCum":
								unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unicastMax":
								unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unicastMin":
								unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unicastPer":
								unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							case "unicastRate":
								unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
								break;
							case "unicastSpct":
								unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							case "unicastThr":
								unicastThr = r.Value;
								break;
							case "unicastTr":
								unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
								break;
							default:
								// Unmatched attribute names are kept as text in xtraProperty,
								// under a key produced from the name by Utils.FirstCharUpper.
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
						}
					}
					catch (System.Exception)
					{
                        // Reached when a parse throws or when the default case's Add throws. The
                        // indexer stores the raw text under the same key, overwriting any earlier
                        // entry, and the typed field is left unchanged.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
				}
				//Now Load unprocessed nested child elements.
				if (empty) return;
				// Skipped for empty elements, which have no content or end tag; reading further
				// would consume nodes that belong to the parent. Each Read advances one node
				// through this element's content.
				while (r.Read())
				{
					// The first EndElement seen at this level is this element's own, because each
					// nested child's LoadFromXml consumes its own end tag before returning.
					if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					{
						return;
					}
					// Text, whitespace, comments and other non-element nodes are ignored.
					if (r.NodeType != System.Xml.XmlNodeType.Element)
					{
						continue;
					}
					// The element name selects the object to create, and the cast throws if the
					// result is not an AciBase. The child is added before it loads, so if its load
					// throws it stays in the list partly filled.
					AciBase z = (AciBase)ClassFactory.CreateObject(r.Name);
					child.Add(z);
					// A recursive call on the same reader. It returns after the child's content,
					// so the loop resumes with the next sibling or with this element's end tag.
					z.LoadFromXml(r,Acihandle);
				}
			}
			
			/// <summary>
			/// Built from index alone: index 3 gives "HDeqptIngrUnkPkts15min-3", the same form as
			/// the naming pattern in Meta.
			/// </summary>
			public override string MakeRn()
			{
				string rn = String.Format("HDeqptIngrUnkPkts15min-{0}", index);
				return rn;
			}
			/// <summary>
			/// Returns the literal text "None", since String.Format with no arguments and no braces
			/// returns the format string itself.
			/// </summary>
			public string MakePDn()
			{
				string rn = String.Format("None");
				return rn;
			}
			
			/// <summary>
			/// The same privilege list that Meta receives.
			/// </summary>
			public static string[] AccessPrivilege = {"admin"};
			/// <summary>
			/// Each entry pairs a public property name with its XML attribute name and CLR type.
			/// All entries are ReadOnly except two: IndexMeta is marked Naming because MakeRn
			/// builds the name from index, and StatusMeta is the only ReadWrite entry.
			/// </summary>
			public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			/// <summary>
			/// The pattern requires a four-digit year, month 01-12, day 00-31, hour 00-23, minutes
			/// and seconds 00-59, an optional three-digit fraction and an optional +hh:mm offset.
			/// Only ModTs also lists defaultValue and never.
			/// </summary>
			public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Accepts up to three of created, modified and deleted separated by commas, for
			/// example "created,modified"; the pattern also matches the empty string.
			/// </summary>
			public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Accepts up to 57 names each followed by a comma, then at most one more name, all
			/// drawn from the same fixed set. "maxCrit,avgWarn" matches, and so does the empty
			/// string.
			/// </summary>
			public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Gathers the class-level description: class and XML names, a naming pattern that
			/// matches MakeRn, OutputOnly access, the admin privilege, and the 27 property entries
			/// declared above.
			/// </summary>
			public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPktsHist15min", "eqptIngrUnkPktsHist15min", "HDeqptIngrUnkPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
		}
}
