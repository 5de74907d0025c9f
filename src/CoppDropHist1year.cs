/*
 * Holds one read-only record of byte and packet counters, rates and related values, and carries it
 * to and from the attributes of an XML element named coppDropHist1year. LoadFromXml is the only
 * code here that fills the private fields. It walks the element's attributes, parses each known
 * name into its typed field and keeps unknown or unparsable ones in xtraProperty, then builds a
 * child object through ClassFactory for each nested element. WriteXml writes the same attribute
 * names in alphabetical order and then hands off to childWriteXml for the children. The static
 * AciPropertyMeta fields describe each property, and Meta gathers them together with the naming
 * pattern that MakeRn fills from index.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	///A class that represents concrete CoppDropHist1year managed object.   
	/// </summary>
	public class CoppDropHist1year : ManagedObject
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CoppDropHist1year():base()
		{
		}
		/// <summary>
		/// Construtor
		/// </summary>
		public CoppDropHist1year(ManagedObject pMo)
		{
			// Links this object to its parent first, then registers it in the parent's own
			// collection, so the relation is known from both sides. The parameterless base
			// constructor still runs implicitly before these two calls.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Replaces the mask rather than combining with it, so any bits of dirtyMask0 above the
		/// lowest four are cleared by this call.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = 0xFu;
		}
		/// <summary>
		/// The ulong counters are parsed with XmlConvert.ToUInt64, so a negative or fractional
		/// attribute throws during load and the field keeps zero or whatever an earlier load left
		/// in it.
		/// </summary>
		private ulong bytesAvg;
		private ulong bytesCum;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		/// <summary>
		/// Rate fields are doubles. XmlConvert reads and writes them in XML Schema form, so INF,
		/// -INF and NaN survive a load followed by a write.
		/// </summary>
		private double bytesRate;
		private double bytesRateAvg;
		private double bytesRateMax;
		private double bytesRateMin;
		/// <summary>
		/// The ushort fields cannot hold values above 65535. A larger attribute raises
		/// OverflowException during load, which sends the raw text to xtraProperty instead.
		/// </summary>
		private ushort bytesRateSpct;
		/// <summary>
		/// The Thr fields hold the attribute text as read. LoadFromXml does not check it against
		/// the list pattern in the matching meta.
		/// </summary>
		private string bytesRateThr;
		private double bytesRateTr;
		private ushort bytesSpct;
		private string bytesThr;
		/// <summary>
		/// The Tr fields are signed longs, unlike the unsigned counters, so a negative value loads
		/// without error.
		/// </summary>
		private long bytesTr;
		private ushort cnt;
		/// <summary>
		/// index is the naming value. MakeRn builds the relative name from it, and IndexMeta is the
		/// only property meta with Naming access.
		/// </summary>
		private ushort index;
		/// <summary>
		/// Parsed with ToUInt32, so it takes a wider range than the ushort fields and a narrower
		/// one than the ulong counters.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// The packet fields mirror the byte fields one for one in type, parsing and output.
		/// </summary>
		private ulong pktsAvg;
		private ulong pktsCum;
		private ulong pktsMax;
		private ulong pktsMin;
		private ulong pktsPer;
		private double pktsRate;
		private double pktsRateAvg;
		private double pktsRateMax;
		private double pktsRateMin;
		private ushort pktsRateSpct;
		private string pktsRateThr;
		private double pktsRateTr;
		private ushort pktsSpct;
		private string pktsThr;
		private long pktsTr;
		/// <summary>
		/// None of these properties has a setter, so the values change only when LoadFromXml runs.
		/// </summary>
		public ulong BytesAvg {
					get { return this.bytesAvg; }
				}
		public ulong BytesCum {
					get { return this.bytesCum; }
				}
		public ulong BytesMax {
					get { return this.bytesMax; }
				}
		public ulong BytesMin {
					get { return this.bytesMin; }
				}
		public ulong BytesPer {
					get { return this.bytesPer; }
				}
		public double BytesRate {
					get { return this.bytesRate; }
				}
		public double BytesRateAvg {
					get { return this.bytesRateAvg; }
				}
		public double BytesRateMax {
					get { return this.bytesRateMax; }
				}
		public double BytesRateMin {
					get { return this.bytesRateMin; }
				}
		public ushort BytesRateSpct {
					get { return this.bytesRateSpct; }
				}
		public string BytesRateThr {
					get { return this.bytesRateThr; }
				}
		public double BytesRateTr {
					get { return this.bytesRateTr; }
				}
		public ushort BytesSpct {
					get { return this.bytesSpct; }
				}
		public string BytesThr {
					get { return this.bytesThr; }
				}
		public long BytesTr {
					get { return this.bytesTr; }
				}
		public ushort Cnt {
					get { return this.cnt; }
				}
		public ushort Index {
					get { return this.index; }
				}
		public uint LastCollOffset {
					get { return this.lastCollOffset; }
				}
		public ulong PktsAvg {
					get { return this.pktsAvg; }
				}
		public ulong PktsCum {
					get { return this.pktsCum; }
				}
		public ulong PktsMax {
					get { return this.pktsMax; }
				}
		public ulong PktsMin {
					get { return this.pktsMin; }
				}
		public ulong PktsPer {
					get { return this.pktsPer; }
				}
		public double PktsRate {
					get { return this.pktsRate; }
				}
		public double PktsRateAvg {
					get { return this.pktsRateAvg; }
				}
		public double PktsRateMax {
					get { return this.pktsRateMax; }
				}
		public double PktsRateMin {
					get { return this.pktsRateMin; }
				}
		public ushort PktsRateSpct {
					get { return this.pktsRateSpct; }
				}
		public string PktsRateThr {
					get { return this.pktsRateThr; }
				}
		public double PktsRateTr {
					get { return this.pktsRateTr; }
				}
		public ushort PktsSpct {
					get { return this.pktsSpct; }
				}
		public string PktsThr {
					get { return this.pktsThr; }
				}
		public long PktsTr {
					get { return this.pktsTr; }
				}
		/// <summary>
		/// Holds the same two privilege names that Meta is built with. The two array literals are
		/// separate objects, so changing the contents of one leaves the other as it was.
		/// </summary>
		public static string[] AccessPrivilege = {"access-qos","admin"};
		/// <summary>
		/// These four are stored as plain text exactly as read. No date parsing takes place, even
		/// though three of them have timestamp patterns in their metas.
		/// </summary>
		private string childAction;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Unlike the other accessors, this one is visible only to subclasses and to code in the
		/// same assembly.
		/// </summary>
		protected internal string ChildAction {
					get { return this.childAction; }
				}
		public string ModTs {
					get { return this.modTs; }
				}
		public string RepIntvEnd {
					get { return this.repIntvEnd; }
				}
		public string RepIntvStart {
					get { return this.repIntvStart; }
				}
		/// <summary>
		/// Appends directly to the child list. Unlike the constructor that takes a parent, it does
		/// not set this object as the parent of mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		#region Xml
		/// <summary>
		/// Uses the element name coppDropHist1year, which is the second name given to Meta. The
		/// overload below does the work and lets a caller pass another element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "coppDropHist1year", option);
		}
		

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			// With the Dirty option, an object whose IsDirty is false writes nothing at all, not
			// even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// Every attribute below is guarded by option == All. With any other option, this
			// element is written with no attributes and holds only its children.
			w.WriteStartElement(localName);
				if (option == WriteXmlOption.All) {
					// Numbers go through XmlConvert, so they are written culture-invariant, in the
					// same form that LoadFromXml parses. Attributes follow alphabetical order by
					// name.
					w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
				}
				if (option == WriteXmlOption.All) {
					// The Thr strings are written as held, with no conversion.
					w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesThr", this.bytesThr);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
				}
				if (option == WriteXmlOption.All) {
					// childAction is written alongside the record fields. dn, rn and status are
					// not declared in this class, so they are inherited members.
					w.WriteAttributeString("childAction", this.childAction);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dn", this.dn);
				}
				if (option == WriteXmlOption.All) {
					// index is written as a plain attribute as well as being part of the relative
					// name that MakeRn builds.
					w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("modTs", this.modTs);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsThr", this.pktsThr);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("repIntvStart", this.repIntvStart);
				}
				if (option == WriteXmlOption.All) {
					// When rn is empty and dn is set, the written value is derived from dn by
					// removing everything up to the last slash that is not inside square brackets.
					// The group d counts open brackets, and (?(d)(?!)) rejects a slash while a
					// bracket is open. For example, a/b/HDcoppDrop1year-3 gives HDcoppDrop1year-3,
					// and a/x-[p/q] gives x-[p/q]. When dn has no such slash, it is written
					// unchanged, and the rn field itself is never updated here.
					w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("status", this.status);
				}
			// Children come after all attributes because an XmlWriter cannot add attributes to an
			// element once content has been written. The same option is passed on to the children.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this object's start element. It returns with the reader on the
		/// matching end element, or still among the attributes for an empty element, which lets a
		/// parent's loop go on to the next sibling.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{
			// IsEmptyElement is read before moving onto attributes because it reports false once
			// the reader is on an attribute node. Without this, an empty element would fall into
			// the Read loop below and consume its following siblings.
			bool mIsEmptyElement = r.IsEmptyElement;
			// The handle is stored before anything else and is also passed to every child, so the
			// whole loaded tree gets the same handle.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Each attribute is converted inside its own try, so one bad value does not stop
				// the rest. For example, bytesAvg="-1" is rejected by ToUInt64 and lands in the
				// catch, which keeps the raw text in xtraProperty under the key made by
				// Utils.FirstCharUpper.
				try {
					switch(r.Name)
					{
										case "bytesAvg":
											this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "bytesCum":
											this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "bytesMax":
											this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "bytesMin":
											this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "bytesPer":
											this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "bytesRate":
											this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "bytesRateAvg":
											this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "bytesRateMax":
											this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "bytesRateMin":
											this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "bytesRateSpct":
											this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
											break;
											case "bytesRateThr":
											this.bytesRateThr = r.Value;
											break;
											case "bytesRateTr":
											this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "bytesSpct":
											this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
											break;
											case "bytesThr":
											this.bytesThr = r.Value;
											break;
											case "bytesTr":
											// bytesTr and pktsTr are parsed as signed 64-bit
											// values. They are the only integer fields here that
											// accept a leading minus sign.
											this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
											break;
											case "childAction":
											this.childAction = r.Value;
											break;
											case "cnt":
											this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
											break;
											case "dn":
											// Attributes are handled in document order, so the rn
											// fallback below can see dn only when dn comes earlier
											// in the element.
											this.dn = r.Value;
											break;
											case "index":
											this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
											break;
											case "lastCollOffset":
											this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
											break;
											case "modTs":
											this.modTs = r.Value;
											break;
											case "pktsAvg":
											this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "pktsCum":
											this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "pktsMax":
											this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "pktsMin":
											this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "pktsPer":
											this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
											break;
											case "pktsRate":
											this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "pktsRateAvg":
											this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "pktsRateMax":
											this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "pktsRateMin":
											this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "pktsRateSpct":
											this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
											break;
											case "pktsRateThr":
											this.pktsRateThr = r.Value;
											break;
											case "pktsRateTr":
											this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
											break;
											case "pktsSpct":
											this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
											break;
											case "pktsThr":
											this.pktsThr = r.Value;
											break;
											case "pktsTr":
											this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
											break;
											case "repIntvEnd":
											this.repIntvEnd = r.Value;
											break;
											case "repIntvStart":
											this.repIntvStart = r.Value;
											break;
											case "rn":
											// An empty rn is replaced by the part of dn after its
											// last slash outside brackets, using the same pattern
											// as WriteXml. If dn has not been read yet, the empty
											// value is kept.
											this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
											break;
											case "status":
											this.status = r.Value;
											break;
						default:
							// Unknown attribute names are kept rather than dropped. If Add throws,
							// the catch below stores the value through the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch  {
					// The catch has no filter, so format errors, overflow errors and Add failures
					// all end here. The field named by the attribute keeps whatever value it held
					// before.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no child nodes, so loading ends once its attributes are read.
			if (mIsEmptyElement)  return;
			// Reads forward until the first end element. That is this element's own end only as
			// long as each child's LoadFromXml leaves the reader at that child's end. Text,
			// comments and whitespace are skipped by the check below.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
					// The factory picks the child type from the element name. The result is cast
					// to AciBase, so an object of any other type throws InvalidCastException, and
					// that exception leaves this method.
					AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
					// The child is listed before it loads, so it stays in the list even if its own
					// load throws part way through.
					child.Add(a);
					a.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		/// <summary>
		/// Fills the HDcoppDrop1year-{index} pattern from Meta with the decimal index; for example,
		/// index 7 gives HDcoppDrop1year-7. The rn and dn fields are left untouched.
		/// </summary>
		public override string MakeRn()
		{
			String rn = string.Format("HDcoppDrop1year-{0}", this.index.ToString());
			return rn;
		}
		
		/// <summary>
		/// Returns the fixed text None whatever the object holds. string.Format with no arguments
		/// and no braces returns its format string as it is.
		/// </summary>
		public string MakePDn()
		{
			String pdn = string.Format("None");
			return pdn;
		}
		
		/// <summary>
		/// Each property meta pairs the public property name with its XML attribute name and CLR
		/// type. The counter metas here are all read-only and share the same range string as their
		/// last argument.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		/// <summary>
		/// The rate metas differ from the counter metas only in their double type.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		/// <summary>
		/// The Thr pattern describes a comma-separated list. It allows up to 57 names each followed
		/// by a comma, then at most one more name without a comma, all drawn from the same set of
		/// names. The empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		/// <summary>
		/// Dn and Rn are the only metas here that take the numbers 0 and 256 in place of the two
		/// nulls used elsewhere.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string []{}, new string []{"0-4294967295"});
		
		/// <summary>
		/// Naming access ties index to the {index} slot in the Meta pattern that MakeRn fills.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		/// <summary>
		/// The timestamp pattern takes a four-digit year, a month from 01 to 12, a day from 00 to
		/// 31, a T, an hour from 00 to 23, minutes and seconds from 00 to 59, an optional dot with
		/// three digits, and an optional offset written with a plus sign only. ModTs alone also
		/// lists defaultValue and never in the next argument.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string []{"defaultValue","never"}, new string []{"0-4294967295"});
		
		/// <summary>
		/// The packet metas repeat the byte metas field for field in type, access and range.
		/// </summary>
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{}, new string []{"0-4294967295"});
		
		/// <summary>
		/// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but have no extra
		/// names.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string []{}, new string []{"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string []{}, new string []{"0-4294967295"});
		
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to two of created, modified
		/// and deleted, each followed by a comma, then at most one more without a comma, for
		/// example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string []{}, new string []{"0-4294967295"});

		/// <summary>
		/// Gathers the class and element names, the naming pattern used by MakeRn, OutputOnly
		/// access, the same two privileges as AccessPrivilege, and 39 property metas in
		/// alphabetical attribute order. childAction is read and written but has no meta of its own
		/// in this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CoppDropHist1year", "coppDropHist1year", "HDcoppDrop1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]
		{"access-qos","admin"}, new AciPropertyMeta[]{BytesAvgMeta,BytesCumMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesRateAvgMeta,BytesRateMaxMeta,BytesRateMinMeta,BytesRateSpctMeta,BytesRateThrMeta,BytesRateTrMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,PktsAvgMeta,PktsCumMeta,PktsMaxMeta,PktsMinMeta,PktsPerMeta,PktsRateMeta,PktsRateAvgMeta,PktsRateMaxMeta,PktsRateMinMeta,PktsRateSpctMeta,PktsRateThrMeta,PktsRateTrMeta,PktsSpctMeta,PktsThrMeta,PktsTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
	}
}
