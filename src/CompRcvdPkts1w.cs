/*
 * Holds one record of received-packet counters that is filled from XML and written back out as
 * XML. LoadFromXml copies each known attribute into a private field, parsing numbers with
 * XmlConvert. Unknown or unparsable attributes go to the inherited xtraProperty store, and each
 * nested element becomes a child built by ClassFactory. WriteXml emits the fields as attributes in
 * alphabetical order, then the children. The static AciPropertyMeta fields describe each property,
 * and Meta gathers them for the class, so call LoadFromXml before reading any property.
 */
using System;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Holds three parallel groups of twelve values, prefixed bcast, mcast and total, plus cnt,
	/// lastCollOffset, childAction, modTs, repIntvStart and repIntvEnd. The fields dn, rn, status,
	/// child and xtraProperty are inherited from ManagedObject and are read or written here by
	/// name.
	/// </summary>
	public class CompRcvdPkts1w : ManagedObject
	{
		/// <summary>
		/// The value 15 has the four low bits set. MarkDirty assigns this whole value to
		/// dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Leaves every field at its default: zero for numbers and null for strings. The instance
		/// stays that way until LoadFromXml runs.
		/// </summary>
		public CompRcvdPkts1w() : base() { }
				
		/// <summary>
		/// Links the two objects both ways: it records pMo as the parent, then registers this
		/// object with pMo. The second call dereferences pMo, so a null argument throws by that
		/// point at the latest.
		/// </summary>
		public CompRcvdPkts1w(ManagedObject pMo) : this()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}			
		/// <summary>
		/// Assigns the mask rather than OR-ing it in, so any bit of dirtyMask0 outside the four in
		/// FLD_MASK0 is cleared. The Dirty option of WriteXml then depends on the inherited
		/// IsDirty.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Within this class these private fields are assigned only by LoadFromXml. The Avg, Base,
		/// Cum, Last, Max, Min, Per and TrBase fields are unsigned 64-bit, so attribute text with a
		/// minus sign fails to parse and is routed to xtraProperty.
		/// </summary>
		private ulong bcastAvg;
		private ulong bcastBase;
		private ulong bcastCum;
		private ulong bcastLast;
		private ulong bcastMax;
		private ulong bcastMin;
		private ulong bcastPer;
		/// <summary>
		/// The Rate fields are doubles that are read and written with XmlConvert, which uses the
		/// invariant XML number format rather than the current culture.
		/// </summary>
		private double bcastRate;
		/// <summary>
		/// The Spct fields are 16-bit unsigned, so attribute values above 65535 overflow during
		/// load and are kept in xtraProperty instead.
		/// </summary>
		private ushort bcastSpct;
		/// <summary>
		/// The Thr fields keep the attribute text exactly as read. Their metas carry the allowed
		/// pattern, but nothing in this class checks it.
		/// </summary>
		private string bcastThr;
		/// <summary>
		/// The Tr fields are signed 64-bit, unlike every other counter here, so they can hold
		/// negative values such as -5.
		/// </summary>
		private long bcastTr;
		private ulong bcastTrBase;
		/// <summary>
		/// This field is exposed only through the protected internal ChildAction, while the
		/// counters have public getters.
		/// </summary>
		private string childAction;
		/// <summary>
		/// cnt is a 16-bit unsigned value, so it holds 0 through 65535.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// lastCollOffset is 32-bit unsigned and is parsed with ToUInt32, so it holds 0 through
		/// 4294967295.
		/// </summary>
		private uint lastCollOffset;
		private ulong mcastAvg;
		private ulong mcastBase;
		private ulong mcastCum;
		private ulong mcastLast;
		private ulong mcastMax;
		private ulong mcastMin;
		private ulong mcastPer;
		private double mcastRate;
		private ushort mcastSpct;
		private string mcastThr;
		private long mcastTr;
		private ulong mcastTrBase;
		/// <summary>
		/// These three timestamp strings are stored as raw text. Their metas give a date-time
		/// pattern, but it is not applied on load.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong totalAvg;
		private ulong totalBase;
		private ulong totalCum;
		private ulong totalLast;
		private ulong totalMax;
		private ulong totalMin;
		private ulong totalPer;
		private double totalRate;
		private ushort totalSpct;
		private string totalThr;
		private long totalTr;
		private ulong totalTrBase;

		/// <summary>
		/// Every property below is a plain getter over its field, with no setter and no validation.
		/// Callers therefore see whatever the last LoadFromXml stored, or the type default if
		/// nothing was loaded.
		/// </summary>
		public ulong BcastAvg
        {
            get 
            { 
                return this.bcastAvg;
            }
        }
		public ulong BcastBase
        {
            get 
            { 
                return this.bcastBase;
            }
        }
		public ulong BcastCum
        {
            get 
            { 
                return this.bcastCum;
            }
        }
		public ulong BcastLast
        {
            get 
            { 
                return this.bcastLast;
            }
        }
		public ulong BcastMax
        {
            get 
            { 
                return this.bcastMax;
            }
        }
		public ulong BcastMin
        {
            get 
            { 
                return this.bcastMin;
            }
        }
		public ulong BcastPer
        {
            get 
            { 
                return this.bcastPer;
            }
        }
		public double BcastRate
        {
            get 
            { 
                return this.bcastRate;
            }
        }
		public ushort BcastSpct
        {
            get 
            { 
                return this.bcastSpct;
            }
        }
		public string BcastThr
        {
            get 
            { 
                return this.bcastThr;
            }
        }
		public long BcastTr
        {
            get 
            { 
                return this.bcastTr;
            }
        }
		public ulong BcastTrBase
        {
            get 
            { 
                return this.bcastTrBase;
            }
        }
    protected internal string ChildAction
        {
            get 
            { 
                return this.childAction;
            }
        }
		public ushort Cnt
        {
            get 
            { 
                return this.cnt;
            }
        }
		public uint LastCollOffset
        {
            get 
            { 
                return this.lastCollOffset;
            }
        }
		public ulong McastAvg
        {
            get 
            { 
                return this.mcastAvg;
            }
        }
		public ulong McastBase
        {
            get 
            { 
                return this.mcastBase;
            }
        }
		public ulong McastCum
        {
            get 
            { 
                return this.mcastCum;
            }
        }
		public ulong McastLast
        {
            get 
            { 
                return this.mcastLast;
            }
        }
		public ulong McastMax
        {
            get 
            { 
                return this.mcastMax;
            }
        }
		public ulong McastMin
        {
            get 
            { 
                return this.mcastMin;
            }
        }
		public ulong McastPer
        {
            get 
            { 
                return this.mcastPer;
            }
        }
		public double McastRate
        {
            get 
            { 
                return this.mcastRate;
            }
        }
		public ushort McastSpct
        {
            get 
            { 
                return this.mcastSpct;
            }
        }
		public string McastThr
        {
            get 
            { 
                return this.mcastThr;
            }
        }
		public long McastTr
        {
            get 
            { 
                return this.mcastTr;
            }
        }
		public ulong McastTrBase
        {
            get 
            { 
                return this.mcastTrBase;
            }
        }
		public string ModTs
        {
            get 
            { 
                return this.modTs;
            }
        }
		public string RepIntvEnd
        {
            get 
            { 
                return this.repIntvEnd;
            }
        }
		public string RepIntvStart
        {
            get 
            { 
                return this.repIntvStart;
            }
        }
		public ulong TotalAvg
        {
            get 
            { 
                return this.totalAvg;
            }
        }
		public ulong TotalBase
        {
            get 
            { 
                return this.totalBase;
            }
        }
		public ulong TotalCum
        {
            get 
            { 
                return this.totalCum;
            }
        }
		public ulong TotalLast
        {
            get 
            { 
                return this.totalLast;
            }
        }
		public ulong TotalMax
        {
            get 
            { 
                return this.totalMax;
            }
        }
		public ulong TotalMin
        {
            get 
            { 
                return this.totalMin;
            }
        }
		public ulong TotalPer
        {
            get 
            { 
                return this.totalPer;
            }
        }
		public double TotalRate
        {
            get 
            { 
                return this.totalRate;
            }
        }
		public ushort TotalSpct
        {
            get 
            { 
                return this.totalSpct;
            }
        }
		public string TotalThr
        {
            get 
            { 
                return this.totalThr;
            }
        }
		public long TotalTr
        {
            get 
            { 
                return this.totalTr;
            }
        }
		public ulong TotalTrBase
        {
            get 
            { 
                return this.totalTrBase;
            }
        }
			    
		/// <summary>
		/// Appends mo directly to the inherited child list. It sets no parent link, unlike the
		/// constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }                
		/// <summary>
		/// Writes under the element name "compRcvdPkts1w", which is also the XML name given to
		/// Meta. LoadFromXml itself never checks the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All )
        {
			WriteXml(w, "compRcvdPkts1w", option);
		}

		
		/// <summary>
		/// The caller supplies the element name, so a parent can write this record under another
		/// tag. Only WriteXmlOption.All emits attributes. Any other option writes a bare element
		/// with just its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All )
		{
			// With Dirty, an object whose IsDirty is false writes nothing at all, not even its
			// start tag or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
		
			w.WriteStartElement(localName);
			
			// Each attribute repeats the All test on its own. Numbers pass through XmlConvert, so
			// the text written here is the form LoadFromXml parses back with the matching
			// XmlConvert.To method.
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastAvg", XmlConvert.ToString((UInt64)  bcastAvg));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastBase", XmlConvert.ToString((UInt64)  bcastBase));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastCum", XmlConvert.ToString((UInt64)  bcastCum));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastLast", XmlConvert.ToString((UInt64)  bcastLast));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastMax", XmlConvert.ToString((UInt64)  bcastMax));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastMin", XmlConvert.ToString((UInt64)  bcastMin));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastPer", XmlConvert.ToString((UInt64)  bcastPer));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastRate", XmlConvert.ToString((Double)  bcastRate));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastSpct", XmlConvert.ToString((UInt16)  bcastSpct));
			// The Thr text is written exactly as stored, with no check against the meta pattern.
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastThr",  bcastThr);
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastTr", XmlConvert.ToString((Int64)  bcastTr));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("bcastTrBase", XmlConvert.ToString((UInt64)  bcastTrBase));
			// childAction is written although Meta lists no property meta for it. LoadFromXml
			// reads it back by the same attribute name.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)  cnt));
			// dn is an inherited field written as stored. It also feeds the rn fallback further
			// down.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)  lastCollOffset));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastAvg", XmlConvert.ToString((UInt64)  mcastAvg));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastBase", XmlConvert.ToString((UInt64)  mcastBase));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastCum", XmlConvert.ToString((UInt64)  mcastCum));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastLast", XmlConvert.ToString((UInt64)  mcastLast));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastMax", XmlConvert.ToString((UInt64)  mcastMax));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastMin", XmlConvert.ToString((UInt64)  mcastMin));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastPer", XmlConvert.ToString((UInt64)  mcastPer));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastRate", XmlConvert.ToString((Double)  mcastRate));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastSpct", XmlConvert.ToString((UInt16)  mcastSpct));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastThr",  mcastThr);
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastTr", XmlConvert.ToString((Int64)  mcastTr));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("mcastTrBase", XmlConvert.ToString((UInt64)  mcastTrBase));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);
			if (option == WriteXmlOption.All)
			{
				// rn is derived into a local copy, so writing never changes the stored rn. For
				// example, with rn empty and dn "uni/tn-a/ap-[x/y]/CDz", the output is "CDz": the
				// pattern strips up to the last slash outside square brackets, and the slash
				// inside "[x/y]" does not count. A dn with no slash outside brackets is written
				// whole.
				string nb_rn = rn;
				if (string.IsNullOrEmpty(nb_rn) && !string.IsNullOrEmpty(dn))
					nb_rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
				w.WriteAttributeString("rn", nb_rn);
			}
			// status is the inherited field, written as stored.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalAvg", XmlConvert.ToString((UInt64)  totalAvg));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalBase", XmlConvert.ToString((UInt64)  totalBase));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalCum", XmlConvert.ToString((UInt64)  totalCum));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalLast", XmlConvert.ToString((UInt64)  totalLast));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalMax", XmlConvert.ToString((UInt64)  totalMax));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalMin", XmlConvert.ToString((UInt64)  totalMin));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalPer", XmlConvert.ToString((UInt64)  totalPer));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalRate", XmlConvert.ToString((Double)  totalRate));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalSpct", XmlConvert.ToString((UInt16)  totalSpct));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalThr",  totalThr);
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalTr", XmlConvert.ToString((Int64)  totalTr));
			if (option == WriteXmlOption.All)
				 w.WriteAttributeString("totalTrBase", XmlConvert.ToString((UInt64)  totalTrBase));
			// Children are written after every attribute, because XmlWriter does not accept
			// attributes once element content has started. The children receive the same option
			// value.
			childWriteXml(w, option);

			// Closes the element. When no child wrote any content, XmlWriter emits the short
			// self-closing form.
			w.WriteEndElement();
		}


        /// <summary>
        /// Expects r to be positioned on this record's start element. The method reads every
        /// attribute, then the nested elements up to the matching end tag, and leaves r on that end
        /// tag. For an empty element it returns with r on its last attribute, or on the element if
        /// it has no attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is captured before moving onto the attributes, because the reader is
			// then on attribute nodes, where the value no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before parsing, and the same handle is passed to every child
			// created below.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Exceptions are caught per attribute, so one bad value does not stop the
				// remaining attributes from loading.
				try
				{
					switch (r.Name)
					{
						case "bcastAvg":
							// XmlConvert rejects text such as "-1" or "1.5" for unsigned fields.
							// That sends the attribute to the catch below, and the field keeps its
							// previous value.
							this.bcastAvg = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastBase":
							this.bcastBase = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastCum":
							this.bcastCum = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastLast":
							this.bcastLast = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastMax":
							this.bcastMax = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastMin":
							this.bcastMin = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastPer":
							this.bcastPer = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastRate":
							this.bcastRate = (Double) XmlConvert.ToDouble(r.Value);
							break;
						case "bcastSpct":
							this.bcastSpct = (UInt16) XmlConvert.ToUInt16(r.Value);
							break;
						case "bcastThr":
							// The Thr text is stored without checking it against BcastThrMeta's
							// pattern.
							this.bcastThr = r.Value;
							break;
						case "bcastTr":
							// ToInt64 accepts a leading minus sign, so the Tr fields can load
							// negative values, unlike their TrBase partners.
							this.bcastTr = (Int64) XmlConvert.ToInt64(r.Value);
							break;
						case "bcastTrBase":
							this.bcastTrBase = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "childAction":
							this.childAction = r.Value; 
							break;
						case "cnt":
							// Worked case: for cnt="70000", the value exceeds 65535, so ToUInt16
							// throws. The text "70000" lands in xtraProperty under the converted
							// name, and cnt keeps its old value.
							this.cnt = (UInt16) XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// dn has to be set before the rn attribute is handled for the rn
							// fallback below to derive anything from it.
							this.dn = r.Value; 
							break;
						case "lastCollOffset":
							this.lastCollOffset = (UInt32) XmlConvert.ToUInt32(r.Value);
							break;
						case "mcastAvg":
							this.mcastAvg = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastBase":
							this.mcastBase = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastCum":
							this.mcastCum = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastLast":
							this.mcastLast = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastMax":
							this.mcastMax = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastMin":
							this.mcastMin = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastPer":
							this.mcastPer = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastRate":
							this.mcastRate = (Double) XmlConvert.ToDouble(r.Value);
							break;
						case "mcastSpct":
							this.mcastSpct = (UInt16) XmlConvert.ToUInt16(r.Value);
							break;
						case "mcastThr":
							this.mcastThr = r.Value;
							break;
						case "mcastTr":
							this.mcastTr = (Int64) XmlConvert.ToInt64(r.Value);
							break;
						case "mcastTrBase":
							this.mcastTrBase = (UInt64) XmlConvert.ToUInt64(r.Value);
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
							// rn is derived from dn only when the rn attribute is present but
							// empty and dn already holds a value, which for attributes means dn
							// came earlier in the element. With no rn attribute at all, rn is left
							// untouched.
							rn = r.Value; 
			                // The pattern keeps only the text after the last slash. For
			                // example, "a/b/CDx" gives "CDx". A dn with no slash is kept whole.
			                if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
                             rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
							break;
						case "status":
							this.status = r.Value; 
							break;
						case "totalAvg":
							this.totalAvg = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "totalBase":
							this.totalBase = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "totalCum":
							this.totalCum = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "totalLast":
							this.totalLast = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "totalMax":
							this.totalMax = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "totalMin":
							this.totalMin = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "totalPer":
							this.totalPer = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						case "totalRate":
							this.totalRate = (Double) XmlConvert.ToDouble(r.Value);
							break;
						case "totalSpct":
							this.totalSpct = (UInt16) XmlConvert.ToUInt16(r.Value);
							break;
						case "totalThr":
							this.totalThr = r.Value;
							break;
						case "totalTr":
							this.totalTr = (Int64) XmlConvert.ToInt64(r.Value);
							break;
						case "totalTrBase":
							this.totalTrBase = (UInt64) XmlConvert.ToUInt64(r.Value);
							break;
						default:
	                        // Any attribute not listed above is kept by name in xtraProperty
	                        // rather than dropped. If this Add throws, the catch stores the same
	                        // pair with the indexer instead.
	                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch 
				{
	                // The raw text is stored under the same converted key the default branch uses,
	                // so a value that failed to parse is still kept.
	                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading further here would
			// consume the parent's following nodes.
			if (isEmptyElement) return;

			// Read moves the reader off the attribute nodes onto the content that follows this
			// start tag.
			while (r.Read())
			{
				// The first end element reached here belongs to this element. Each child's load
				// consumes its own subtree up to its own end tag, so a child's end tag is never
				// seen by this loop.
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element) continue;

				// The element name selects the class to build. The child is added to the list
				// before its own load, so it sits in the list even if that load throws.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				// The child reads its own attributes and nested elements with the same handle,
				// recursing through the same pattern.
				child.LoadFromXml(r, Acihandle);
				
			}
		}
		
		
		
		/// <summary>
		/// Always returns the fixed text "CDcompRcvdPkts1w", the same value passed to Meta, so
		/// every instance gets the same rn from this method regardless of its fields.
		/// </summary>
		public override string MakeRn() 
		{
			string rn = "CDcompRcvdPkts1w";
			return rn;
		}
		
		/// <summary>
		/// Returns the literal "None". The Format call has no arguments, so nothing is inserted.
		/// </summary>
		public string MakePDn() 
		{
			
			string pDn = string.Format(CultureInfo.InvariantCulture, "None"
);
			return pDn;
		}
		

			/// <summary>
			/// Lists the same single privilege, "admin", that is passed to Meta.
			/// </summary>
			public static String[] AccessPrivilege = {"admin",};

		/// <summary>
		/// Each property meta records the property name, the XML attribute name, the field's type
		/// and ReadOnly access. The counter metas pass no pattern, and all share the same final
		/// string array.
		/// </summary>
		public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// Declared as ushort to match bcastSpct, so the meta range is narrower than the shared
		/// final string suggests.
		/// </summary>
		public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// The pattern allows a comma-separated list of names from a fixed set: up to 57 names,
		/// each followed by a comma, then at most one more, so 58 names at most. Both parts may
		/// repeat zero times, so the empty string matches, and so does a list ending in a comma.
		/// </summary>
		public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
                new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// Declared as long to match the signed parse of bcastTr.
		/// </summary>
		public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// Declared as ushort, matching cnt and its ToUInt16 parse.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );

        /// <summary>
        /// Unlike the counter metas, DnMeta passes 0 and 256 in the two slots after the access
        /// type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" }
            );

		/// <summary>
		/// Declared as uint to match lastCollOffset and its ToUInt32 parse.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// The mcast metas mirror the bcast group one for one, with the same types and access.
		/// </summary>
		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// Uses the same threshold pattern as BcastThrMeta, allowing up to 58 comma-separated names
		/// or an empty value.
		/// </summary>
		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
                new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// The pattern reads a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
		/// minutes and seconds 00 to 59, an optional three-digit fraction and an optional offset.
		/// The offset group only accepts a plus sign. This meta also lists two extra strings,
		/// "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",},
                new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// Uses the same date-time pattern as ModTsMeta, but with an empty list where ModTsMeta has
		/// its two extra strings.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},
                new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},
                new string[] {"0-4294967295"}
                
            );

        /// <summary>
        /// Matches DnMeta in type, access and the 0 and 256 values.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" }
            );

		/// <summary>
		/// StatusMeta is the only ReadWrite property meta here. Its pattern allows up to three of
		/// created, modified and deleted, separated by commas, and also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
                new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// The total metas mirror the bcast and mcast groups, with the same types per suffix.
		/// </summary>
		public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// Uses the same threshold pattern as the bcast and mcast Thr metas.
		/// </summary>
		public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
                new string[] {"0-4294967295"}
                
            );
		public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );
		/// <summary>
		/// Declared as ulong, like the other TrBase metas, while TotalTrMeta above is long.
		/// </summary>
		public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"}
                
            );

		/// <summary>
		/// Gathers all 44 property metas in the attribute order WriteXml uses, along with the class
		/// name, the XML element name and the rn returned by MakeRn. The class as a whole is marked
		/// OutputOnly even though StatusMeta is ReadWrite.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPkts1w", "compRcvdPkts1w", "CDcompRcvdPkts1w", _VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
			new AciPropertyMeta[] {BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta}
		);
	}

}
