/*
 * Defines a data-carrying object with one five-minute history record of processor load, split into
 * idle, kernel and user groups of average, maximum, minimum, trend and threshold values plus a
 * count, an index and interval timestamps. The object is filled only by LoadFromXml, which reads
 * its attributes, then builds each nested element through ClassFactory and loads it recursively
 * into the inherited child collection. WriteXml turns the same fields back into one element, in
 * fixed alphabetical attribute order, followed by the children. MakeRn, MakePDn and the static
 * metadata describe how instances are named and which properties they carry.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Web;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
	/// <summary>
	/// Holds one history entry read back from XML; every public property is get-only, so the
	/// private fields change only through LoadFromXml. The fields dn, rn, status, child,
	/// xtraProperty and dirtyMask0 are used here but declared further up the ManagedObject chain.
	/// </summary>
	public class ProcSysCPUHist5min : ManagedObject
	{
		#region Constructors
		/// <summary>
		/// Parameterless form used when the object is created first and filled later, as
		/// LoadFromXml does for nested elements built by ClassFactory.
		/// </summary>
		public ProcSysCPUHist5min()
		{
		}
		/// <summary>
		/// Links the new object into an existing tree in both directions, so pMo must not be null.
		/// </summary>
		public ProcSysCPUHist5min(ManagedObject pMo)
		{
			// The parent link is set before the object is added, so the parent already sees a
			// fully linked child when AddManagedObject runs.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		#region Dirty Handling
		/// <summary>
		/// Value copied whole into dirtyMask0 by MarkDirty; it is the only mask constant this class
		/// defines.
		/// </summary>
		const UInt32 FLD_MASK0 = 15;
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than combining it with bits already set.
		/// IsDirty is not overridden here, so whether WriteXml with the Dirty option writes
		/// anything depends on how the base class reads that mask.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		#endregion

		#region Access Properties/Methods
		// ChildAction
		protected internal String ChildAction
		{
			// ChildAction has no AciPropertyMeta entry in Meta, yet WriteXml and LoadFromXml still
			// carry it as the childAction attribute.
			get
			{
				return childAction;
			}
		}
		// Cnt
		public UInt16 Cnt
		{
			get
			{
				return cnt;
			}
		}
		// IdleAvg
		public double IdleAvg
		{
			get
			{
				return idleAvg;
			}
		}
		// IdleMax
		public double IdleMax
		{
			get
			{
				return idleMax;
			}
		}
		// IdleMin
		public double IdleMin
		{
			get
			{
				return idleMin;
			}
		}
		// IdleSpct
		public UInt16 IdleSpct
		{
			get
			{
				return idleSpct;
			}
		}
		// IdleThr
		public  string IdleThr
		{
			get
			{
				return idleThr;
			}
		}
		// IdleTr
		public double IdleTr
		{
			get
			{
				return idleTr;
			}
		}
		// Index
		public UInt16 Index
		{
			// Index is the only property whose metadata is marked Naming; MakeRn builds the
			// relative name from it.
			get
			{
				return index;
			}
		}
		// KernelAvg
		public double KernelAvg
		{
			get
			{
				return kernelAvg;
			}
		}
		// KernelMax
		public double KernelMax
		{
			get
			{
				return kernelMax;
			}
		}
		// KernelMin
		public double KernelMin
		{
			get
			{
				return kernelMin;
			}
		}
		// KernelSpct
		public UInt16 KernelSpct
		{
			get
			{
				return kernelSpct;
			}
		}
		// KernelThr
		public  string KernelThr
		{
			get
			{
				return kernelThr;
			}
		}
		// KernelTr
		public double KernelTr
		{
			get
			{
				return kernelTr;
			}
		}
		// LastCollOffset
		public UInt32 LastCollOffset
		{
			get
			{
				// LastCollOffset is the only 32-bit unsigned field; the other counters (cnt and
				// the Spct fields) are UInt16, so LoadFromXml rejects values above 65535 for
				// those.
				return lastCollOffset;
			}
		}
		// ModTs
		public  string ModTs
		{
			get
			{
				// Timestamps are kept as raw strings; ModTsMeta also lists defaultValue and never
				// as accepted values besides the date-time pattern.
				return modTs;
			}
		}
		// RepIntvEnd
		public  string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}
		// RepIntvStart
		public  string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}
		// UserAvg
		public double UserAvg
		{
			get
			{
				return userAvg;
			}
		}
		// UserMax
		public double UserMax
		{
			get
			{
				return userMax;
			}
		}
		// UserMin
		public double UserMin
		{
			get
			{
				return userMin;
			}
		}
		// UserSpct
		public UInt16 UserSpct
		{
			get
			{
				return userSpct;
			}
		}
		// UserThr
		public  string UserThr
		{
			get
			{
				return userThr;
			}
		}
		// UserTr
		public double UserTr
		{
			get
			{
				return userTr;
			}
		}
		#endregion
        #region Add Methods

        // Add child
        public  void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child collection without calling SetParentManagedObject,
            // unlike the parent-taking constructor, so the added object is not given a link back
            // to this one.
            this.child.Add(mo);
        }

		#endregion

		#region Xml Methods
		/// <summary>
		/// Uses procSysCPUHist5min as the element name, the same name that Meta records for this
		/// class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "procSysCPUHist5min", option);
		}

		/// <summary>
		/// Writes one element: its attributes, then each child through childWriteXml with the same
		/// option, then the closing tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			// With the Dirty option an object that IsDirty reports as clean writes nothing at all,
			// not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// Every attribute below is guarded by option == All, so with the Dirty option the
			// element is written with no attributes and only its children.
			w.WriteStartElement(localName);
			// Attributes follow alphabetical order of their names. Strings such as childAction,
			// dn, the Thr fields and the timestamps go out as stored, while numbers pass through
			// XmlConvert and are written culture-invariantly, for example 12.5 as "12.5" whatever
			// the process locale.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
			// dn is written as stored; neither MakePDn nor MakeRn is called here to rebuild it.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("idleAvg", XmlConvert.ToString(this.idleAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("idleMax", XmlConvert.ToString(this.idleMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("idleMin", XmlConvert.ToString(this.idleMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("idleSpct", XmlConvert.ToString(this.idleSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("idleThr", this.idleThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("idleTr", XmlConvert.ToString(this.idleTr)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(this.index)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("kernelAvg", XmlConvert.ToString(this.kernelAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("kernelMax", XmlConvert.ToString(this.kernelMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("kernelMin", XmlConvert.ToString(this.kernelMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("kernelSpct", XmlConvert.ToString(this.kernelSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("kernelThr", this.kernelThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("kernelTr", XmlConvert.ToString(this.kernelTr)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
			// When rn is empty but dn is not, rn is derived from dn. The pattern counts brackets
			// with a balancing group, d, pushed on "[" and popped on "]", and the conditional
			// (?(d)(?!)) fails while any "[" is unclosed. It therefore strips everything up to the
			// last "/" that lies outside brackets. For example "sys/procsys/HDprocSysCPU5min-3"
			// gives "HDprocSysCPU5min-3", and "a/b-[x/y]" gives "b-[x/y]".
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("userAvg", XmlConvert.ToString(this.userAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("userMax", XmlConvert.ToString(this.userMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("userMin", XmlConvert.ToString(this.userMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("userSpct", XmlConvert.ToString(this.userSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("userThr", this.userThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("userTr", XmlConvert.ToString(this.userTr)); }
			// Children are written inside this element, after all attributes, and get the same
			// option so the Dirty filter applies to them as well.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this object's start element. It reads every attribute, then
		/// consumes child elements up to and including the matching end tag, or returns at once for
		/// an empty element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute moves the reader onto attribute nodes,
			// because IsEmptyElement describes the element node only.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any child is built and is passed unchanged to every
			// nested LoadFromXml.
			SetHandle(Acihandle);
			// Attributes are read in document order, which matters for rn: it can only be derived
			// from dn when dn appeared earlier in the element.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// A known name sets its field; any conversion error falls to the catch below,
					// and the field keeps whatever value it had before.
					switch (r.Name)
					{
					case "childAction" : this.childAction =r.Value;
						break;
					// XmlConvert.ToUInt16 throws for text that is not an integer or is outside 0
					// to 65535. For example cnt="70000" overflows, the catch runs and cnt is left
					// unchanged.
					case "cnt" : this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn" : this.dn =r.Value;
						break;
					case "idleAvg" : this.idleAvg = XmlConvert.ToDouble(r.Value);
						break;
					case "idleMax" : this.idleMax = XmlConvert.ToDouble(r.Value);
						break;
					case "idleMin" : this.idleMin = XmlConvert.ToDouble(r.Value);
						break;
					case "idleSpct" : this.idleSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "idleThr" : this.idleThr =r.Value;
						break;
					case "idleTr" : this.idleTr = XmlConvert.ToDouble(r.Value);
						break;
					case "index" : this.index = XmlConvert.ToUInt16(r.Value);
						break;
					case "kernelAvg" : this.kernelAvg = XmlConvert.ToDouble(r.Value);
						break;
					case "kernelMax" : this.kernelMax = XmlConvert.ToDouble(r.Value);
						break;
					case "kernelMin" : this.kernelMin = XmlConvert.ToDouble(r.Value);
						break;
					case "kernelSpct" : this.kernelSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "kernelThr" : this.kernelThr =r.Value;
						break;
					case "kernelTr" : this.kernelTr = XmlConvert.ToDouble(r.Value);
						break;
					case "lastCollOffset" : this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs" : this.modTs =r.Value;
						break;
					case "repIntvEnd" : this.repIntvEnd =r.Value;
						break;
					case "repIntvStart" : this.repIntvStart =r.Value;
						break;
					// Same bracket-aware stripping as in WriteXml: an empty rn attribute is
					// replaced by the part of the already-read dn after its last top-level "/";
					// otherwise the attribute text is kept as is.
					case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status" : this.status =r.Value;
						break;
					case "userAvg" : this.userAvg = XmlConvert.ToDouble(r.Value);
						break;
					case "userMax" : this.userMax = XmlConvert.ToDouble(r.Value);
						break;
					case "userMin" : this.userMin = XmlConvert.ToDouble(r.Value);
						break;
					case "userSpct" : this.userSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "userThr" : this.userThr =r.Value;
						break;
					case "userTr" : this.userTr = XmlConvert.ToDouble(r.Value);
						break;
						default:
							// Unknown attributes are kept rather than dropped, under a key built
							// by Utils.FirstCharUpper from the attribute name.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Catches failures from both the conversions and the Add call in the default
					// branch. The raw text is stored by indexer assignment, so for example an
					// unparsable idleAvg ends up under the key produced for idleAvg rather than in
					// the double field.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// Without this check an empty element would have no end tag to stop the loop below,
			// and Read would run on into the following siblings.
			if (isEmpty)
				return;

			// Walks this element's content. Each nested LoadFromXml consumes its own end tag, so
			// the next Read here lands after that child.
			while (r.Read())
			{
				// The first end tag met at this level is this element's own, so loading stops with
				// the reader on it.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else if	(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
								// Text, whitespace and comment nodes were skipped above, so only
								// elements reach this point. The object type is chosen by
								// ClassFactory from the element name alone, regardless of whether
								// it belongs under this class.
								AciBase aciBase=ClassFactory.CreateObject(r.Name);
				// The child is added to the collection before it loads, so a failure while it
				// loads leaves it present in this object.
				this.child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}
		#endregion


		#region Rn Methods
		 /// <summary>
		 /// Builds the relative name from the template in Meta, with Index in its decimal form. For
		 /// example index 3 gives "HDprocSysCPU5min-3".
		 /// </summary>
		 public override string MakeRn()
		{
			// index is UInt16, so the suffix ranges from 0 to 65535 and has no padding.
			return String.Format("HDprocSysCPU5min-{0}" , this.index);
		}

		/// <summary>
		/// Returns a fixed parent name that does not depend on any field. Placed before MakeRn's
		/// result with a "/", it gives names such as "sys/procsys/HDprocSysCPU5min-3", which the rn
		/// derivation above turns back into the last segment.
		/// </summary>
		public string MakePDn()
		{
			return String.Format("sys/procsys");
		}
		#endregion /* Rn Methods */


		#region MetaData for Properties
            // Property meta for cnt
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for dn
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for idleAvg
            public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for idleMax
            public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for idleMin
            public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for idleSpct
            public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for idleThr
            public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for idleTr
            public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for index
            public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for kernelAvg
            public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for kernelMax
            public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for kernelMin
            public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for kernelSpct
            public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for kernelThr
            public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for kernelTr
            public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for lastCollOffset
            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for modTs
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {   "defaultValue", "never" }, new string[] {  "0-4294967295"  });

            // Property meta for repIntvEnd
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for repIntvStart
            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for rn
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for status
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for userAvg
            public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for userMax
            public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for userMin
            public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for userSpct
            public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for userThr
            public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            // Property meta for userTr
            public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		#endregion /* MetaData for Properties */


		#region MetaData
		/// <summary>
		/// Lists the properties in the same alphabetical order used by WriteXml, but has no entry
		/// for ChildAction. The class itself is marked OutputOnly, and every property is ReadOnly
		/// except Index, which is Naming, and Status, which is ReadWrite.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPUHist5min", "procSysCPUHist5min", "HDprocSysCPU5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {  "admin", "ops"  }, new AciPropertyMeta[] { CntMeta, DnMeta, IdleAvgMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IndexMeta, KernelAvgMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta });

		/// <summary>
		/// Repeats the role list given to Meta. As a public static array its contents can be
		/// changed by any caller, and that change would not be reflected in Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" , "ops"};
		#endregion /* MetaData */

		#region Fields
		/// <summary>
		/// Fields start at default values, 0 for numbers and null for strings, and any attribute
		/// missing from the loaded XML leaves its field at that default.
		/// </summary>
		private string childAction;
		private UInt16 cnt;
		private double idleAvg;
		private double idleMax;
		private double idleMin;
		private UInt16 idleSpct;
		private  string idleThr;
		private double idleTr;
		/// <summary>
		/// Source for the Naming property; changing it after the object is placed in a tree would
		/// make MakeRn disagree with the stored rn and dn.
		/// </summary>
		private UInt16 index;
		private double kernelAvg;
		private double kernelMax;
		private double kernelMin;
		private UInt16 kernelSpct;
		private  string kernelThr;
		private double kernelTr;
		private UInt32 lastCollOffset;
		private  string modTs;
		private  string repIntvEnd;
		private  string repIntvStart;
		private double userAvg;
		private double userMax;
		private double userMin;
		private UInt16 userSpct;
		private  string userThr;
		private double userTr;
		#endregion /* Fields */
	}
}
