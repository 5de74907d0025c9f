/*
 * Holds one history sample of system load averages (1, 5 and 15 minute) and of running and total
 * process counts, and moves it to and from XML. LoadFromXml is the only code that fills the
 * fields: it reads attributes into typed fields and parks unknown or unparsable ones in
 * xtraProperty. It then builds nested child objects through ClassFactory. WriteXml emits the same
 * attribute names in alphabetical order and then the children, so calling it before any load
 * writes defaults (0 and null). MakeRn derives the object's name from index, and the static meta
 * fields describe every property for code that works from Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
	/// <summary>
	/// Relies on inherited state from ManagedObject (dn, rn, status, child, xtraProperty,
	/// dirtyMask0); every field declared here is read-only from outside and changes only in
	/// LoadFromXml.
	/// </summary>
	public class ProcSysLoadHist1qtr : ManagedObject
	{
		/// <summary>
		/// Stays null unless a childAction attribute is read; WriteXml writes it back without
		/// conversion.
		/// </summary>
		private string childAction;
		/// <summary>
		/// ushort, so XmlConvert.ToUInt16 rejects values above 65535 (e.g. "70000" throws
		/// OverflowException) and the raw text goes to xtraProperty["Cnt"] instead, leaving this
		/// field unchanged.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// The only naming value: MakeRn builds the relative name from it, so two samples with the
		/// same index get the same rn.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		/// <summary>
		/// Each load-average window has six values: three doubles for average, maximum and minimum,
		/// a ushort suspect count, a string of threshold flags and a double trend; the 1m and 5m
		/// groups below follow the same layout.
		/// </summary>
		private double loadAverage15mAvg;
		private double loadAverage15mMax;
		private double loadAverage15mMin;
		private ushort loadAverage15mSpct;
		private string loadAverage15mThr;
		private double loadAverage15mTr;
		private double loadAverage1mAvg;
		private double loadAverage1mMax;
		private double loadAverage1mMin;
		private ushort loadAverage1mSpct;
		private string loadAverage1mThr;
		private double loadAverage1mTr;
		private double loadAverage5mAvg;
		private double loadAverage5mMax;
		private double loadAverage5mMin;
		private ushort loadAverage5mSpct;
		private string loadAverage5mThr;
		private double loadAverage5mTr;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The running-process group stores average, maximum and minimum as uint, but its trend as
		/// a signed int, so a negative trend such as "-3" parses with XmlConvert.ToInt32.
		/// </summary>
		private uint runProcAvg;
		private uint runProcMax;
		private uint runProcMin;
		private ushort runProcSpct;
		private string runProcThr;
		private int runProcTr;
		/// <summary>
		/// Same layout as the running-process group: uint statistics, ushort suspect count, string
		/// flags and signed int trend.
		/// </summary>
		private uint totalProcAvg;
		private uint totalProcMax;
		private uint totalProcMin;
		private ushort totalProcSpct;
		private string totalProcThr;
		private int totalProcTr;
		/// <summary>
		/// Binary 1111: the four lowest bits. MarkDirty assigns this whole mask to dirtyMask0
		/// instead of OR-ing it in.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		
		/// <summary>
		/// 
		/// Snapshot of system load and processes utilization history for the last 15 minutes
		/// 
		/// </summary>
		
		public ProcSysLoadHist1qtr()
		{
		}

		/// <summary>
		/// Links both ways: records pMo as the parent, then adds this object to pMo's children. A
		/// null pMo fails no later than the AddManagedObject call, with a NullReferenceException.
		/// </summary>
		public ProcSysLoadHist1qtr(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// After this call, WriteXml with WriteXmlOption.Dirty no longer skips the object, provided
		/// IsDirty reads dirtyMask0; any other bits previously set in dirtyMask0 are replaced, not
		/// kept.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Child Action
		/// </summary>
		protected internal string ChildAction
		{
			// protected internal, unlike every other getter here, so only this assembly and
			// derived types can read it.
			get
			{
				return this.childAction;
			}
		}
		
		
		
		/// <summary>
		/// Sample Count
		/// </summary>
		public ushort Cnt
		{
			// Returns 0 until a parsable cnt attribute has been loaded.
			get
			{
				return this.cnt;
			}
		}
		
		
		
		/// <summary>
		/// 
		/// Index into the sample table. Newest sample always has index 0, next sample has 1, etc.
		/// 
		/// </summary>
		public ushort Index
		{
			// For index 3, MakeRn yields "HDprocSysLoad1qtr-3".
			get
			{
				return this.index;
			}
		}
		
		
		
		/// <summary>
		/// Offset From Collection Time
		/// </summary>
		public uint LastCollOffset
		{
			// uint, parsed with XmlConvert.ToUInt32, so negative or non-numeric text ends up in
			// xtraProperty and this stays at its previous value.
			get
			{
				return this.lastCollOffset;
			}
		}
		
		
		
		/// <summary>
		/// 15 Min Load Average Average Value
		/// </summary>
		public double LoadAverage15mAvg
		{
			get
			{
				return this.loadAverage15mAvg;
			}
		}
		
		
		
		/// <summary>
		/// 15 Min Load Average Maximum Value
		/// </summary>
		public double LoadAverage15mMax
		{
			get
			{
				return this.loadAverage15mMax;
			}
		}
		
		
		
		/// <summary>
		/// 15 Min Load Average Minimum Value
		/// </summary>
		public double LoadAverage15mMin
		{
			get
			{
				return this.loadAverage15mMin;
			}
		}
		
		
		
		/// <summary>
		/// 15 Min Load Average Suspect Count
		/// </summary>
		public ushort LoadAverage15mSpct
		{
			// A suspect count above 65535 cannot be stored; the overflowing text is kept only in
			// xtraProperty["LoadAverage15mSpct"].
			get
			{
				return this.loadAverage15mSpct;
			}
		}
		
		
		
		/// <summary>
		/// 15 Min Load Average Thresholded Flags (0x0)
		/// </summary>
		public string LoadAverage15mThr
		{
			// Returned exactly as read; nothing here checks it against the flag pattern in
			// LoadAverage15mThrMeta.
			get
			{
				return this.loadAverage15mThr;
			}
		}
		
		
		
		/// <summary>
		/// 15 Min Load Average Trend
		/// </summary>
		public double LoadAverage15mTr
		{
			// A double, unlike the int trends of the process groups, so fractional trends survive
			// the round trip through XmlConvert.
			get
			{
				return this.loadAverage15mTr;
			}
		}
		
		
		
		/// <summary>
		/// 1 Min Load Average Average Value
		/// </summary>
		public double LoadAverage1mAvg
		{
			get
			{
				return this.loadAverage1mAvg;
			}
		}
		
		
		
		/// <summary>
		/// 1 Min Load Average Maximum Value
		/// </summary>
		public double LoadAverage1mMax
		{
			get
			{
				return this.loadAverage1mMax;
			}
		}
		
		
		
		/// <summary>
		/// 1 Min Load Average Minimum Value
		/// </summary>
		public double LoadAverage1mMin
		{
			get
			{
				return this.loadAverage1mMin;
			}
		}
		
		
		
		/// <summary>
		/// 1 Min Load Average Suspect Count
		/// </summary>
		public ushort LoadAverage1mSpct
		{
			get
			{
				return this.loadAverage1mSpct;
			}
		}
		
		
		
		/// <summary>
		/// 1 Min Load Average Thresholded Flags (0x0)
		/// </summary>
		public string LoadAverage1mThr
		{
			// Like the other Thr strings, null until loaded.
			get
			{
				return this.loadAverage1mThr;
			}
		}
		
		
		
		/// <summary>
		/// 1 Min Load Average Trend
		/// </summary>
		public double LoadAverage1mTr
		{
			get
			{
				return this.loadAverage1mTr;
			}
		}
		
		
		
		/// <summary>
		/// 5 Min Load Average Average Value
		/// </summary>
		public double LoadAverage5mAvg
		{
			get
			{
				return this.loadAverage5mAvg;
			}
		}
		
		
		
		/// <summary>
		/// 5 Min Load Average Maximum Value
		/// </summary>
		public double LoadAverage5mMax
		{
			get
			{
				return this.loadAverage5mMax;
			}
		}
		
		
		
		/// <summary>
		/// 5 Min Load Average Minimum Value
		/// </summary>
		public double LoadAverage5mMin
		{
			get
			{
				return this.loadAverage5mMin;
			}
		}
		
		
		
		/// <summary>
		/// 5 Min Load Average Suspect Count
		/// </summary>
		public ushort LoadAverage5mSpct
		{
			get
			{
				return this.loadAverage5mSpct;
			}
		}
		
		
		
		/// <summary>
		/// 5 Min Load Average Thresholded Flags (0x0)
		/// </summary>
		public string LoadAverage5mThr
		{
			get
			{
				return this.loadAverage5mThr;
			}
		}
		
		
		
		/// <summary>
		/// 5 Min Load Average Trend
		/// </summary>
		public double LoadAverage5mTr
		{
			get
			{
				// Last getter of the load-average groups; all eighteen load-average values are
				// only as current as the last LoadFromXml call.
				return this.loadAverage5mTr;
			}
		}
		
		
		
		/// <summary>
		/// 
		/// Last modification timestamp. This timestamp is updated upon creation or modification
		/// of the object and is updated when the various stats collection, computation, and gathering
		/// actions takes place. At any point if debugging is needed, the modTs field can be requested
		/// from the object in question along with the exact base and range durations. The modTs field
		/// can then be used to derive the window of all the statistical records in the object.
		/// 
		/// </summary>
		public string ModTs
		{
			get
			{
				// Kept as text, not parsed into a date type, so any string read from XML is stored
				// and written back unchanged, valid timestamp or not.
				return this.modTs;
			}
		}
		
		
		
		/// <summary>
		/// Report Interval End Time
		/// </summary>
		public string RepIntvEnd
		{
			get
			{
				// Raw text, like RepIntvStart; no ordering between start and end is checked here.
				return this.repIntvEnd;
			}
		}
		
		
		
		/// <summary>
		/// Report Interval Start Time
		/// </summary>
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}
		
		
		
		/// <summary>
		/// Running Processes Average Value
		/// </summary>
		public uint RunProcAvg
		{
			get
			{
				// Process counts are uint, so a negative value in the XML cannot be stored and
				// falls back to xtraProperty.
				return this.runProcAvg;
			}
		}
		
		
		
		/// <summary>
		/// 
		/// Running Processes Maximum Value. Running Processes number represents processes that are running right now.
		/// 
		/// </summary>
		public uint RunProcMax
		{
			get
			{
				return this.runProcMax;
			}
		}
		
		
		
		/// <summary>
		/// 
		/// Running Processes Minimum Value. Running Processes number represents processes that are running right now.
		/// 
		/// </summary>
		public uint RunProcMin
		{
			get
			{
				return this.runProcMin;
			}
		}
		
		
		
		/// <summary>
		/// Running Processes Suspect Count
		/// </summary>
		public ushort RunProcSpct
		{
			get
			{
				return this.runProcSpct;
			}
		}
		
		
		
		/// <summary>
		/// Running Processes Thresholded Flags (0x0)
		/// </summary>
		public string RunProcThr
		{
			get
			{
				return this.runProcThr;
			}
		}
		
		
		
		/// <summary>
		/// Running Processes Trend
		/// </summary>
		public int RunProcTr
		{
			get
			{
				// Signed, as its XmlConvert.ToInt32 parse allows values from -2147483648 to
				// 2147483647.
				return this.runProcTr;
			}
		}
		
		
		
		/// <summary>
		/// Total Processes Average Value
		/// </summary>
		public uint TotalProcAvg
		{
			get
			{
				return this.totalProcAvg;
			}
		}
		
		
		
		/// <summary>
		/// Total Processes Maximum Value
		/// </summary>
		public uint TotalProcMax
		{
			get
			{
				return this.totalProcMax;
			}
		}
		
		
		
		/// <summary>
		/// Total Processes Minimum Value
		/// </summary>
		public uint TotalProcMin
		{
			get
			{
				return this.totalProcMin;
			}
		}
		
		
		
		/// <summary>
		/// Total Processes Suspect Count
		/// </summary>
		public ushort TotalProcSpct
		{
			get
			{
				return this.totalProcSpct;
			}
		}
		
		
		
		/// <summary>
		/// Total Processes Thresholded Flags (0x0)
		/// </summary>
		public string TotalProcThr
		{
			get
			{
				return this.totalProcThr;
			}
		}
		
		
		
		/// <summary>
		/// Total Processes Trend
		/// </summary>
		public int TotalProcTr
		{
			get
			{
				// Last of the typed values read in LoadFromXml's switch.
				return this.totalProcTr;
			}
		}
		
		
		
		/// <summary>
		/// Adds to the child list without setting the parent, unlike the parenting constructor. The
		/// explicit cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		
		
		
		/// <summary>
		/// Same two privilege names as those passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege =
		{
		"admin", "ops"
		};
		
		/// <summary>
		/// Uses "procSysLoadHist1qtr" as the element name, the same XML name that Meta declares.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		WriteXml(w,"procSysLoadHist1qtr",option);
		}
		
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty and a clean object, nothing is written at all, not even an empty element;
			// the caller's XML stays as it was.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			// For any option other than All, each attribute check below fails, so only the bare
			// element and whatever childWriteXml writes appear; e.g. Dirty after MarkDirty gives
			// an element with no attributes.
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction",childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("cnt",XmlConvert.ToString(cnt));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn",dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("index",XmlConvert.ToString(index));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset",XmlConvert.ToString(lastCollOffset));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage15mAvg",XmlConvert.ToString(loadAverage15mAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage15mMax",XmlConvert.ToString(loadAverage15mMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage15mMin",XmlConvert.ToString(loadAverage15mMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage15mSpct",XmlConvert.ToString(loadAverage15mSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage15mThr",loadAverage15mThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage15mTr",XmlConvert.ToString(loadAverage15mTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage1mAvg",XmlConvert.ToString(loadAverage1mAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage1mMax",XmlConvert.ToString(loadAverage1mMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage1mMin",XmlConvert.ToString(loadAverage1mMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage1mSpct",XmlConvert.ToString(loadAverage1mSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage1mThr",loadAverage1mThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage1mTr",XmlConvert.ToString(loadAverage1mTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage5mAvg",XmlConvert.ToString(loadAverage5mAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage5mMax",XmlConvert.ToString(loadAverage5mMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage5mMin",XmlConvert.ToString(loadAverage5mMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage5mSpct",XmlConvert.ToString(loadAverage5mSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage5mThr",loadAverage5mThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("loadAverage5mTr",XmlConvert.ToString(loadAverage5mTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs",modTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd",repIntvEnd);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart",repIntvStart);
			// When rn is empty but dn is set, the regex strips the longest prefix ending in a '/'
			// that lies outside square brackets, tracking bracket depth with a balancing group.
			// "sys/procsys/HDprocSysLoad1qtr-3" becomes "HDprocSysLoad1qtr-3", and "a/b[x/y]"
			// becomes "b[x/y]" because the second '/' sits inside brackets.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rn",(String.IsNullOrEmpty(rn) && (!String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("runProcAvg",XmlConvert.ToString(runProcAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("runProcMax",XmlConvert.ToString(runProcMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("runProcMin",XmlConvert.ToString(runProcMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("runProcSpct",XmlConvert.ToString(runProcSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("runProcThr",runProcThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("runProcTr",XmlConvert.ToString(runProcTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status",status);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalProcAvg",XmlConvert.ToString(totalProcAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalProcMax",XmlConvert.ToString(totalProcMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalProcMin",XmlConvert.ToString(totalProcMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalProcSpct",XmlConvert.ToString(totalProcSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalProcThr",totalProcThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalProcTr",XmlConvert.ToString(totalProcTr));
			// Children must be written after every attribute: XmlWriter throws
			// InvalidOperationException if an attribute is written once element content has
			// started.
			childWriteXml(w,option);

			
				// Closes the element opened above for every option except the early return, which
				// opened none.
				w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on this object's start element; on return the reader is on
		/// this element's end tag, or, for an empty element, on its last attribute.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{
			// Captured before moving to the attributes, because IsEmptyElement is false once the
			// reader sits on an attribute node.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is set before any parsing and is passed on to every child created below.
			SetHandle(Acihandle);
			// Attributes are handled in document order, and a later duplicate name overwrites an
			// earlier value.
			while(r.MoveToNextAttribute())
			{
				try
				{
					// A conversion failure (FormatException or OverflowException) skips the
					// assignment, so the field keeps its previous value while the catch stores the
					// raw text.
					switch (r.Name)
					{
						case "childAction": 
							this.childAction = r.Value;
							 break;
						case "cnt": 
							this.cnt = XmlConvert.ToUInt16(r.Value);
							 break;
						case "dn": 
							this.dn = r.Value;
							 break;
						case "index": 
							this.index = XmlConvert.ToUInt16(r.Value);
							 break;
						case "lastCollOffset": 
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							 break;
						case "loadAverage15mAvg": 
							this.loadAverage15mAvg = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage15mMax": 
							this.loadAverage15mMax = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage15mMin": 
							this.loadAverage15mMin = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage15mSpct": 
							this.loadAverage15mSpct = XmlConvert.ToUInt16(r.Value);
							 break;
						case "loadAverage15mThr": 
							this.loadAverage15mThr = r.Value;
							 break;
						case "loadAverage15mTr": 
							this.loadAverage15mTr = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage1mAvg": 
							this.loadAverage1mAvg = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage1mMax": 
							this.loadAverage1mMax = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage1mMin": 
							this.loadAverage1mMin = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage1mSpct": 
							this.loadAverage1mSpct = XmlConvert.ToUInt16(r.Value);
							 break;
						case "loadAverage1mThr": 
							this.loadAverage1mThr = r.Value;
							 break;
						case "loadAverage1mTr": 
							this.loadAverage1mTr = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage5mAvg": 
							this.loadAverage5mAvg = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage5mMax": 
							this.loadAverage5mMax = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage5mMin": 
							this.loadAverage5mMin = XmlConvert.ToDouble(r.Value);
							 break;
						case "loadAverage5mSpct": 
							this.loadAverage5mSpct = XmlConvert.ToUInt16(r.Value);
							 break;
						case "loadAverage5mThr": 
							this.loadAverage5mThr = r.Value;
							 break;
						case "loadAverage5mTr": 
							this.loadAverage5mTr = XmlConvert.ToDouble(r.Value);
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
							// Derives rn from dn with the same regex as WriteXml, but only if dn
							// is already set, from an earlier dn attribute or an earlier load;
							// otherwise an empty rn stays empty.
							this.rn = ((String.IsNullOrEmpty(r.Value) && (!String.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							 break;
						case "runProcAvg": 
							this.runProcAvg = XmlConvert.ToUInt32(r.Value);
							 break;
						case "runProcMax": 
							this.runProcMax = XmlConvert.ToUInt32(r.Value);
							 break;
						case "runProcMin": 
							this.runProcMin = XmlConvert.ToUInt32(r.Value);
							 break;
						case "runProcSpct": 
							this.runProcSpct = XmlConvert.ToUInt16(r.Value);
							 break;
						case "runProcThr": 
							this.runProcThr = r.Value;
							 break;
						case "runProcTr": 
							this.runProcTr = XmlConvert.ToInt32(r.Value);
							 break;
						case "status": 
							this.status = r.Value;
							 break;
						case "totalProcAvg": 
							this.totalProcAvg = XmlConvert.ToUInt32(r.Value);
							 break;
						case "totalProcMax": 
							this.totalProcMax = XmlConvert.ToUInt32(r.Value);
							 break;
						case "totalProcMin": 
							this.totalProcMin = XmlConvert.ToUInt32(r.Value);
							 break;
						case "totalProcSpct": 
							this.totalProcSpct = XmlConvert.ToUInt16(r.Value);
							 break;
						case "totalProcThr": 
							this.totalProcThr = r.Value;
							 break;
						case "totalProcTr": 
							this.totalProcTr = XmlConvert.ToInt32(r.Value);
							 break;
						default: 
							// Unknown attributes are kept under a key built by
							// Utils.FirstCharUpper, so a name such as "foo" is stored under the
							// key that function returns.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							 break;
					}
				}
				catch
				{
					// Also catches an exception thrown by the default branch's Add, and then
					// stores the value through the indexer, which assigns rather than adds.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			
			// An empty element has no children or end tag, so the child loop below must not run.
			if (isEmptyElement) return;
			
			// Each nested object consumes its own subtree up to its own end tag, so the first
			// EndElement seen here belongs to this element.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace, comments and similar nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element name alone picks the child's type, and the child joins the list
				// before it is loaded, with no parent set here.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				this.child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		
		
		
		/// <summary>
		/// For index 0, returns "HDprocSysLoad1qtr-0", which fits the "HDprocSysLoad1qtr-{index}"
		/// template in Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDprocSysLoad1qtr-{0}",index.ToString());
		}
		
		/// <summary>
		/// Always returns the fixed path "sys/procsys"; string.Format with no arguments returns the
		/// format text unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys/procsys");
		}
		
		/// <summary>
		/// Arguments are display name, XML attribute name, CLR type, version constant and access
		/// type; then come two values (null here, 0 and 256 for dn and rn), a validation pattern or
		/// null, a list of named values and a range list.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
		/// <summary>
		/// The only property whose access type is Naming, matching index's role in MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows a comma-separated list of flag names: up to 57 names each followed by
		/// a comma, then one optional final name, so at most 58 names. "avgMajor,maxCrit" matches,
		/// and so does the empty string.
		/// </summary>
		public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		/// <summary>
		/// Describes a timestamp: four-digit year, two-digit month and day, 'T', hours 00 to 23,
		/// minutes, seconds, an optional three-digit fraction and an optional "+hh:mm" offset. This
		/// is the only property here that also lists named values ("defaultValue", "never").
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"},new string[]{"0-4294967295"});
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta, but with no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});
		/// <summary>
		/// Shares dn's 0 and 256 arguments; it is read-only here, as WriteXml and LoadFromXml fill
		/// it from dn when it is empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		/// <summary>
		/// The only ReadWrite property here; its pattern allows up to three of created, modified
		/// and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
		
		/// <summary>
		/// Ties the class together: display name, XML element name, rn template, version,
		/// OutputOnly access, the admin and ops privileges, and 39 property metas in the same
		/// alphabetical order that WriteXml writes its attributes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoadHist1qtr","procSysLoadHist1qtr","HDprocSysLoad1qtr-{index}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"admin", "ops"},new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LoadAverage15mAvgMeta, LoadAverage15mMaxMeta, LoadAverage15mMinMeta, LoadAverage15mSpctMeta, LoadAverage15mThrMeta, LoadAverage15mTrMeta, LoadAverage1mAvgMeta, LoadAverage1mMaxMeta, LoadAverage1mMinMeta, LoadAverage1mSpctMeta, LoadAverage1mThrMeta, LoadAverage1mTrMeta, LoadAverage5mAvgMeta, LoadAverage5mMaxMeta, LoadAverage5mMinMeta, LoadAverage5mSpctMeta, LoadAverage5mThrMeta, LoadAverage5mTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunProcAvgMeta, RunProcMaxMeta, RunProcMinMeta, RunProcSpctMeta, RunProcThrMeta, RunProcTrMeta, StatusMeta, TotalProcAvgMeta, TotalProcMaxMeta, TotalProcMinMeta, TotalProcSpctMeta, TotalProcThrMeta, TotalProcTrMeta});
	}
}
