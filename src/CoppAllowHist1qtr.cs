/*
 * Holds one statistics record of byte and packet counters, rates and threshold states for a
 * reporting interval, and moves it between XML and typed fields. LoadFromXml walks the element's
 * attributes and converts each known one into its field. Unknown or unconvertible attributes go
 * into xtraProperty, and each child element is built by name through ClassFactory and then loaded.
 * WriteXml reverses this: it emits the same attributes in alphabetical order and then the
 * children, but writes the attributes only when the option is All. MakeRn and the static Meta
 * table both form the relative name from "HDcoppAllow1qtr-" and the index value.
 */
#pragma warning disable 419, 1591

using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// The fields declared here have only getters, and the only code in this class that assigns
	/// them is LoadFromXml, so different values come from reloading XML rather than from setting
	/// properties.
	/// </summary>
	public class CoppAllowHist1qtr : ManagedObject
	{
        /// <summary>
        /// Mask with the four lowest bits set (15 is binary 1111); MarkDirty copies it into
        /// dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

    	/// <summary>
    	/// Leaves every field at its default (0, 0.0 or null) and links no parent, so attaching the
    	/// object to a tree is left to the caller, for instance through AddChild on the parent.
    	/// </summary>
    	public CoppAllowHist1qtr() {}

        /// <summary>
        /// Links both directions: the parent reference is set first and the parent then receives
        /// this object, so the object already knows its parent when it is registered.
        /// </summary>
        public CoppAllowHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so any other bits dirtyMask0 held are cleared and the
        /// four lowest are set; calling it repeatedly gives the same result.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        #region Property

	    /// <summary>
	    /// Byte statistics: Avg, Cum, Max, Min and Per are unsigned 64-bit and parsed with
	    /// XmlConvert.ToUInt64, so negative or fractional text fails conversion and the raw text
	    /// lands in xtraProperty instead.
	    /// </summary>
	    private ulong				bytesAvg;
        public  ulong  BytesAvg { get { return bytesAvg; } }
	    private ulong				bytesCum;
        public  ulong  BytesCum { get { return bytesCum; } }
	    private ulong				bytesMax;
        public  ulong  BytesMax { get { return bytesMax; } }
	    private ulong				bytesMin;
        public  ulong  BytesMin { get { return bytesMin; } }
	    private ulong				bytesPer;
        public  ulong  BytesPer { get { return bytesPer; } }
	    private double				bytesRate;
        public  double  BytesRate { get { return bytesRate; } }
	    private double				bytesRateAvg;
        public  double  BytesRateAvg { get { return bytesRateAvg; } }
	    private double				bytesRateMax;
        public  double  BytesRateMax { get { return bytesRateMax; } }
	    private double				bytesRateMin;
        public  double  BytesRateMin { get { return bytesRateMin; } }
	    /// <summary>
	    /// Parsed with XmlConvert.ToUInt16, so text above 65535 overflows; the field keeps its
	    /// prior value and the raw string goes to xtraProperty.
	    /// </summary>
	    private ushort				bytesRateSpct;
        public  ushort  BytesRateSpct { get { return bytesRateSpct; } }
	    /// <summary>
	    /// Kept as raw text. The metadata pattern describes a comma-separated list of threshold
	    /// state names, but neither LoadFromXml nor WriteXml checks the value against it.
	    /// </summary>
	    private string				bytesRateThr;
        public  string  BytesRateThr { get { return bytesRateThr; } }
	    private double				bytesRateTr;
        public  double  BytesRateTr { get { return bytesRateTr; } }
	    private ushort				bytesSpct;
        public  ushort  BytesSpct { get { return bytesSpct; } }
	    private string				bytesThr;
        public  string  BytesThr { get { return bytesThr; } }
	    /// <summary>
	    /// Signed, unlike the other byte counters, and read with XmlConvert.ToInt64, so text such
	    /// as "-12" is accepted here where the unsigned fields would reject it.
	    /// </summary>
	    private long				bytesTr;
        public  long  BytesTr { get { return bytesTr; } }
        /// <summary>
        /// Read from XML and written back. Its getter is protected internal, so outside the
        /// assembly and subclasses the value shows up only in serialized output.
        /// </summary>
        private string				childAction;
        protected internal string  ChildAction { get { return childAction; } }
	    /// <summary>
	    /// Parsed as ushort like the Spct fields; if conversion fails, the previous count stays in
	    /// place.
	    /// </summary>
	    private ushort				cnt;
        public  ushort  Cnt { get { return cnt; } }
	    /// <summary>
	    /// Naming value: MakeRn turns an index of 3 into "HDcoppAllow1qtr-3". IndexMeta is the only
	    /// property meta with AccessType.Naming.
	    /// </summary>
	    private ushort				index;
        public  ushort  Index { get { return index; } }
	    /// <summary>
	    /// Unsigned 32-bit, read with XmlConvert.ToUInt32, so text above 4294967295 or below zero
	    /// fails conversion.
	    /// </summary>
	    private uint				lastCollOffset;
        public  uint  LastCollOffset { get { return lastCollOffset; } }
	    /// <summary>
	    /// Stored as the raw attribute text. ModTsMeta describes a timestamp form plus the
	    /// "defaultValue" and "never" entries, but nothing here parses the text into a date.
	    /// </summary>
	    private string				modTs;
        public  string  ModTs { get { return modTs; } }
	    /// <summary>
	    /// Packet statistics mirror the byte ones with the same types and conversions. Each field
	    /// appears in four places in this class: the field, its LoadFromXml case, its WriteXml call
	    /// and its Meta entry, so adding or renaming one touches all four.
	    /// </summary>
	    private ulong				pktsAvg;
        public  ulong  PktsAvg { get { return pktsAvg; } }
	    private ulong				pktsCum;
        public  ulong  PktsCum { get { return pktsCum; } }
	    private ulong				pktsMax;
        public  ulong  PktsMax { get { return pktsMax; } }
	    private ulong				pktsMin;
        public  ulong  PktsMin { get { return pktsMin; } }
	    private ulong				pktsPer;
        public  ulong  PktsPer { get { return pktsPer; } }
	    private double				pktsRate;
        public  double  PktsRate { get { return pktsRate; } }
	    private double				pktsRateAvg;
        public  double  PktsRateAvg { get { return pktsRateAvg; } }
	    private double				pktsRateMax;
        public  double  PktsRateMax { get { return pktsRateMax; } }
	    private double				pktsRateMin;
        public  double  PktsRateMin { get { return pktsRateMin; } }
	    private ushort				pktsRateSpct;
        public  ushort  PktsRateSpct { get { return pktsRateSpct; } }
	    private string				pktsRateThr;
        public  string  PktsRateThr { get { return pktsRateThr; } }
	    private double				pktsRateTr;
        public  double  PktsRateTr { get { return pktsRateTr; } }
	    private ushort				pktsSpct;
        public  ushort  PktsSpct { get { return pktsSpct; } }
	    private string				pktsThr;
        public  string  PktsThr { get { return pktsThr; } }
	    /// <summary>
	    /// Signed like bytesTr and read with XmlConvert.ToInt64, so negative values are accepted
	    /// here while the other packet counters reject them.
	    /// </summary>
	    private long				pktsTr;
        public  long  PktsTr { get { return pktsTr; } }
	    /// <summary>
	    /// Interval bounds kept as raw text; their metadata carries the same timestamp pattern as
	    /// ModTs but without the extra named entries.
	    /// </summary>
	    private string				repIntvEnd;
        public  string  RepIntvEnd { get { return repIntvEnd; } }
	    private string				repIntvStart;
        public  string  RepIntvStart { get { return repIntvStart; } }

        #endregion

		#region Add Child Managed Object

		/// <summary>
		/// Casts to AciBase and appends to the child collection. Unlike the parenting constructor
		/// it does not set the child's parent, so that link has to be made separately when building
		/// a tree by hand.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
		    child.Add((AciBase)mo);
		}

		#endregion

        #region Write Xml

        /// <summary>
        /// Uses the fixed element name "coppAllowHist1qtr", the same XML class name that Meta
        /// records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "coppAllowHist1qtr", option);
        }

		/// <summary>
		/// With Dirty the element is skipped entirely unless IsDirty() is true. When it is written
		/// under any option other than All, every attribute test below fails, so only the start
		/// tag, the children and the end tag are produced.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		 	if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
		    w.WriteStartElement(localName);

        	// Each attribute has its own All test, and they run in alphabetical order. Numbers go
        	// through XmlConvert.ToString so the output does not depend on the current culture; a
        	// bytesRate of 2.5 writes "2.5" even where the culture uses a decimal comma.
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
			}
        	if(option == WriteXmlOption.All) 
			{
				// String fields are passed through unchanged, with no check against the threshold
				// pattern in BytesRateThrMeta.
				w.WriteAttributeString("bytesRateThr", bytesRateThr);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesThr", bytesThr);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("childAction", childAction);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
        	if(option == WriteXmlOption.All) 
			{
				// dn, rn and status are not declared in this class; they come from the base type
				// and are written in the same alphabetical sequence as the local fields.
				w.WriteAttributeString("dn", dn);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("modTs", modTs);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsRateThr", pktsRateThr);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsThr", pktsThr);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
        	if(option == WriteXmlOption.All) 
			{
				// When rn is empty but dn is set, the name is derived by removing the longest
				// prefix of dn that ends in a slash outside square brackets. The balancing group d
				// counts open brackets, and (?(d)(?!)) rejects any prefix that leaves one open.
				// "uni/tn-a/HDcoppAllow1qtr-3" gives "HDcoppAllow1qtr-3", and "uni/tn-a/ap-[x/y]"
				// gives "ap-[x/y]". If dn has no such slash, all of dn is written. The derived
				// value is only written, not stored in rn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
        	if(option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("status", status);
			}

        	// Children come after every attribute because XmlWriter accepts attributes only before
        	// child content, and they come before the end tag that closes this element.
        	childWriteXml(w, option);
        	w.WriteEndElement();
		}

        #endregion

        #region Read from Xml

        /// <summary>
        /// Reads attributes first, then child elements, with the reader starting on this object's
        /// start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute, and this answer decides below whether child elements
            // are read at all.
            bool isEmpty = r.IsEmptyElement;
			// The handle is stored first and passed unchanged to every child's LoadFromXml, so the
			// whole subtree shares it.
			SetHandle(Acihandle);
			// Attributes are visited in document order. This matters for rn: its fallback can use
			// dn only if a dn attribute came earlier or dn was already set.
			while (r.MoveToNextAttribute()) {
				// The try covers one attribute at a time, so a bad value affects only that
				// attribute and the loop goes on with the next.
				try{
					switch (r.Name) {
						case "bytesAvg":
							// Each numeric case throws on text that does not fit its field's type,
							// and the catch below takes over for that attribute.
							bytesAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesCum":
							bytesCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesMax":
							bytesMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesMin":
							bytesMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesPer":
							bytesPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesRate":
							bytesRate = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateAvg":
							bytesRateAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateMax":
							bytesRateMax = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateMin":
							bytesRateMin = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateSpct":
							bytesRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesRateThr":
							bytesRateThr = (r.Value);
							break;
						case "bytesRateTr":
							bytesRateTr = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesSpct":
							bytesSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesThr":
							bytesThr = (r.Value);
							break;
						case "bytesTr":
							bytesTr = XmlConvert.ToInt64(r.Value);
							break;
						case "childAction":
							childAction = (r.Value);
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// When this attribute precedes rn, it makes the rn fallback below
							// possible.
							dn = (r.Value);
							break;
						case "index":
							index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							modTs = (r.Value);
							break;
						case "pktsAvg":
							pktsAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsCum":
							pktsCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsMax":
							pktsMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsMin":
							pktsMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsPer":
							pktsPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsRate":
							pktsRate = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateAvg":
							pktsRateAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateMax":
							pktsRateMax = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateMin":
							pktsRateMin = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateSpct":
							pktsRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "pktsRateThr":
							pktsRateThr = (r.Value);
							break;
						case "pktsRateTr":
							pktsRateTr = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsSpct":
							pktsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "pktsThr":
							pktsThr = (r.Value);
							break;
						case "pktsTr":
							pktsTr = XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							repIntvEnd = (r.Value);
							break;
						case "repIntvStart":
							repIntvStart = (r.Value);
							break;
						case "rn":
							// An empty rn attribute is replaced by the last dn segment, using the
							// same bracket-aware pattern as WriteXml. If dn is also empty, rn
							// stays "", and if dn has no slash outside brackets, the pattern does
							// not match and rn becomes all of dn.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = (r.Value);
							break;

						default:
							// Unknown attribute names are kept under a key produced by
							// Utils.FirstCharUpper, so their values survive in xtraProperty even
							// though no field holds them.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch { 
					// Reached when a conversion throws, for example "abc" for bytesAvg or "70000"
					// for cnt, or when the Add above throws. The raw text is stored by indexer,
					// replacing any value already kept under that key, and the typed field keeps
					// whatever it held before.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if(isEmpty) return;
			// Each Read moves to the next node; text, whitespace and comments are skipped. The
			// first EndElement seen here stops the loop, which depends on each child's LoadFromXml
			// leaving the reader at that child's own end.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
			    // The child is created from the element name and added to child before it loads,
			    // so it stays in the collection even if its own load throws partway.
			    AciBase cc = ClassFactory.CreateObject(r.Name);
			    child.Add(cc);
			    cc.LoadFromXml(r, Acihandle);
			}
		}

        #endregion

        #region Naming

        /// <summary>
        /// Builds the relative name from index alone: index 12 gives "HDcoppAllow1qtr-12", matching
        /// the "HDcoppAllow1qtr-{index}" template in Meta. The result does not depend on rn or dn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcoppAllow1qtr-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the literal "None"; the format string has no placeholders, so string.Format
        /// passes it through unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion

        #region Meta Data

        /// <summary>
        /// Holds the same two privilege names that Meta receives, but as a separate array, so
        /// editing one list does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin", };

        /// <summary>
        /// One metadata entry per attribute: C# name, XML name, field type, the version constant
        /// and the access type. Every entry here is ReadOnly except IndexMeta, which is Naming, and
        /// StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// Threshold pattern: up to 57 names each followed by a comma, then an optional final name,
        /// so a list of up to 58 names such as "maxCrit,avgWarn" matches. The empty string also
        /// matches because both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] {}, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] {}, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots that are
        /// null everywhere else.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// The timestamp pattern takes year-month-day, a literal T, hours 00 to 23, minutes and
        /// seconds 00 to 59, an optional three-digit fraction and an optional offset that must
        /// start with '+'. ModTs alone also lists "defaultValue" and "never" in the following
        /// array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {"defaultValue", "never", }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] {}, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] {}, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, with an empty list instead of the named
        /// entries.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {}, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {}, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// Status accepts up to three of created, modified and deleted, comma-separated, as in
        /// "created,modified". It is the only ReadWrite property, and its field lives in the base
        /// type.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[] {}, new string[] { "0-4294967295", });

        /// <summary>
        /// Class-level metadata: the C# and XML class names, the naming template built from index,
        /// the version constant, OutputOnly access and the two privileges. The 39 property entries
        /// follow alphabetical XML-name order, the same order WriteXml uses; WriteXml also writes
        /// childAction, which has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
			"CoppAllowHist1qtr", "coppAllowHist1qtr", "HDcoppAllow1qtr-{index}", _VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos", "admin", }, 
			new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
		);

        #endregion
	}
}
