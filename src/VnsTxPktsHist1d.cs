/*
 * Keeps one object's transmit statistics in three groups (drops, errors, packets), with nine
 * values per group, and moves them to and from XML attributes. LoadFromXml fills the private
 * fields from the attributes of the current element. Names it does not know, and values that fail
 * to convert, go into the inherited xtraProperty bag, and each nested element becomes a child
 * built by ClassFactory. WriteXml writes the same attributes back in the same order, then the
 * children, but only when the option is All. MakeRn builds the relative name from index, and the
 * static meta fields describe each property's type, access and allowed pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	#region Class VnsTxPktsHist1d
	/// <summary>
	/// The public properties only read. The one way to set the statistic fields is LoadFromXml, so
	/// a default-constructed instance holds zeros and nulls until it is loaded.
	/// </summary>
	public class VnsTxPktsHist1d : ManagedObject
	{
		/// <summary>
		/// Read from and written to the "childAction" attribute. It has no entry in the Meta
		/// property list, unlike every other attribute this class writes.
		/// </summary>
		private string			childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a value above 65535 throws. LoadFromXml then leaves
		/// this field unchanged and keeps the raw text in xtraProperty under "Cnt".
		/// </summary>
		private ushort			cnt;
		/// <summary>
		/// The only input to MakeRn. Two instances with the same index under one parent get the
		/// same relative name.
		/// </summary>
		private ushort			index;
		/// <summary>
		/// A 32-bit unsigned value, so LoadFromXml accepts 0 to 4294967295. Anything outside that
		/// range goes to xtraProperty instead.
		/// </summary>
		private uint			lastCollOffset;
		/// <summary>
		/// modTs, repIntvEnd and repIntvStart are kept as raw strings and never parsed to dates.
		/// The patterns in their meta entries are not checked here when loading or writing.
		/// </summary>
		private string			modTs;
		private string			repIntvEnd;
		private string			repIntvStart;
		/// <summary>
		/// Drops group: Avg, Cum, Max, Min, Per and Tr are 64-bit signed, Rate is a double, Spct is
		/// a ushort and Thr is a raw string. The errors and packets groups below repeat this layout
		/// with the same types.
		/// </summary>
		private long			txdropsAvg;
		private long			txdropsCum;
		private long			txdropsMax;
		private long			txdropsMin;
		private long			txdropsPer;
		private double			txdropsRate;
		private ushort			txdropsSpct;
		/// <summary>
		/// Kept as the raw attribute text. It can hold a comma-separated list, and its allowed
		/// names are spelled out in TxdropsThrMeta.
		/// </summary>
		private string			txdropsThr;
		private long			txdropsTr;
		/// <summary>
		/// Errors group, with the same nine-value layout and types as the drops group above.
		/// </summary>
		private long			txerrorsAvg;
		private long			txerrorsCum;
		private long			txerrorsMax;
		private long			txerrorsMin;
		private long			txerrorsPer;
		private double			txerrorsRate;
		private ushort			txerrorsSpct;
		private string			txerrorsThr;
		private long			txerrorsTr;
		/// <summary>
		/// Packets group, with the same nine-value layout and types as the drops and errors groups.
		/// </summary>
		private long			txpacketsAvg;
		private long			txpacketsCum;
		private long			txpacketsMax;
		private long			txpacketsMin;
		private long			txpacketsPer;
		private double			txpacketsRate;
		private ushort			txpacketsSpct;
		private string			txpacketsThr;
		private long			txpacketsTr;

		/// <summary>
		/// Used only by MarkDirty, which stores it as the whole of dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0  = 0x0000000FU;
		
		/// <summary>
		/// Creates an unattached instance with no parent. This is the form that
		/// ClassFactory.CreateObject returns before LoadFromXml fills it.
		/// </summary>
		public VnsTxPktsHist1d()
		{
		}
		
		/// <summary>
		/// Attaches the new object in both directions: first the parent link on this object, then
		/// registration in the parent's collection. pMo must not be null, because its
		/// AddManagedObject is called.
		/// </summary>
		public VnsTxPktsHist1d(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			// Without this call the parent would not know about this object, even though this
			// object points to the parent.
			pMo.AddManagedObject(this);
		}
		
//#COVERAGE#
		public override void MarkDirty()
		{
			// Assigns the mask outright rather than OR-ing it in, so any earlier bits in
			// dirtyMask0 are replaced.
			dirtyMask0 = FLD_MASK0;
		}
//#ENDCOVERAGE#
		
		
        #region Properties
        
//#COVERAGE#
		protected internal string ChildAction
		{
			// Visible only inside the assembly and to derived types, unlike the other getters,
			// which are public.
			get { return childAction; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public ushort Cnt
		{
			// Each getter below returns the field as LoadFromXml last set it. If an attribute
			// never appeared or failed to convert, the getter returns the type default or the
			// earlier value.
			get { return cnt; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public ushort Index
		{
			get { return index; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public uint LastCollOffset
		{
			get { return lastCollOffset; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public string ModTs
		{
			get { return modTs; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public string RepIntvEnd
		{
			get { return repIntvEnd; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public string RepIntvStart
		{
			get { return repIntvStart; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxdropsAvg
		{
			get { return txdropsAvg; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxdropsCum
		{
			get { return txdropsCum; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxdropsMax
		{
			get { return txdropsMax; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxdropsMin
		{
			get { return txdropsMin; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxdropsPer
		{
			get { return txdropsPer; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public double TxdropsRate
		{
			get { return txdropsRate; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public ushort TxdropsSpct
		{
			get { return txdropsSpct; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public string TxdropsThr
		{
			get { return txdropsThr; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxdropsTr
		{
			get { return txdropsTr; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxerrorsAvg
		{
			get { return txerrorsAvg; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxerrorsCum
		{
			get { return txerrorsCum; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxerrorsMax
		{
			get { return txerrorsMax; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxerrorsMin
		{
			get { return txerrorsMin; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxerrorsPer
		{
			get { return txerrorsPer; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public double TxerrorsRate
		{
			get { return txerrorsRate; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public ushort TxerrorsSpct
		{
			get { return txerrorsSpct; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public string TxerrorsThr
		{
			get { return txerrorsThr; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxerrorsTr
		{
			get { return txerrorsTr; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxpacketsAvg
		{
			get { return txpacketsAvg; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxpacketsCum
		{
			get { return txpacketsCum; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxpacketsMax
		{
			get { return txpacketsMax; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxpacketsMin
		{
			get { return txpacketsMin; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxpacketsPer
		{
			get { return txpacketsPer; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public double TxpacketsRate
		{
			get { return txpacketsRate; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public ushort TxpacketsSpct
		{
			get { return txpacketsSpct; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public string TxpacketsThr
		{
			get { return txpacketsThr; }
		}
		
		
//#ENDCOVERAGE#
//#COVERAGE#
		public long TxpacketsTr
		{
			get { return txpacketsTr; }
		}
		
					
//#ENDCOVERAGE#
        #endregion


        #region Add Child and Relation
            
//#COVERAGE#
		public void AddChild(ManagedObject mo)
		{
			// The explicit cast throws InvalidCastException if mo is not an AciBase. No check is
			// made for duplicates, so adding the same object twice lists it twice.
			child.Add((AciBase)mo);
		}
		
		
//#ENDCOVERAGE#
        #endregion


        #region Write XML
            
//#COVERAGE#
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Fixes the element name to "vnsTxPktsHist1d", the same name that Meta records as the
			// XML name, so the output can be read back by name.
			WriteXml(w, "vnsTxPktsHist1d", option);
		}

		
//#ENDCOVERAGE#
//#COVERAGE#
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// skip if not dirty and we are only inteerested in locally changed data
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			// The element is opened before any attribute check. So with Dirty on a dirty object,
			// or with any option other than All, the element is written with no attributes at all
			// and only its children.
			w.WriteStartElement(localName);
			
			// Each attribute is guarded by its own option check. Attributes come out in
			// alphabetical order, which puts dn before rn, the order LoadFromXml needs to derive
			// rn from dn.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));

			// dn comes from the base class and is written as is. XmlWriter skips the attribute
			// value when it is null, so a null dn gives dn="".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);

			// When rn is empty but dn is set, rn is worked out from dn. The pattern skips
			// characters while counting '[' and ']' in a balancing group, and it only stops at a
			// '/' where the brackets are balanced. Being greedy, it removes everything up to the
			// last such '/'. For example, "a/b-[x/y]/HDvnsTxPkts1d-2" gives "HDvnsTxPkts1d-2", and
			// "a/b-[x/y]" gives "b-[x/y]". If dn has no balanced '/', it comes back unchanged.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) == true && String.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));

			// status comes from the base class. StatusMeta marks it as the only ReadWrite property
			// of this class.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsAvg", System.Xml.XmlConvert.ToString(txdropsAvg));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsCum", System.Xml.XmlConvert.ToString(txdropsCum));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsMax", System.Xml.XmlConvert.ToString(txdropsMax));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsMin", System.Xml.XmlConvert.ToString(txdropsMin));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsPer", System.Xml.XmlConvert.ToString(txdropsPer));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsRate", System.Xml.XmlConvert.ToString(txdropsRate));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsSpct", System.Xml.XmlConvert.ToString(txdropsSpct));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsThr", txdropsThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txdropsTr", System.Xml.XmlConvert.ToString(txdropsTr));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsAvg", System.Xml.XmlConvert.ToString(txerrorsAvg));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsCum", System.Xml.XmlConvert.ToString(txerrorsCum));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsMax", System.Xml.XmlConvert.ToString(txerrorsMax));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsMin", System.Xml.XmlConvert.ToString(txerrorsMin));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsPer", System.Xml.XmlConvert.ToString(txerrorsPer));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsRate", System.Xml.XmlConvert.ToString(txerrorsRate));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsSpct", System.Xml.XmlConvert.ToString(txerrorsSpct));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsThr", txerrorsThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txerrorsTr", System.Xml.XmlConvert.ToString(txerrorsTr));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsAvg", System.Xml.XmlConvert.ToString(txpacketsAvg));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsCum", System.Xml.XmlConvert.ToString(txpacketsCum));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsMax", System.Xml.XmlConvert.ToString(txpacketsMax));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsMin", System.Xml.XmlConvert.ToString(txpacketsMin));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsPer", System.Xml.XmlConvert.ToString(txpacketsPer));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsRate", System.Xml.XmlConvert.ToString(txpacketsRate));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsSpct", System.Xml.XmlConvert.ToString(txpacketsSpct));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsThr", txpacketsThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("txpacketsTr", System.Xml.XmlConvert.ToString(txpacketsTr));

			// Children are written after all attributes, because attributes must come before any
			// child content in XmlWriter. The option is passed down, so each child makes its own
			// dirty check.
			childWriteXml( w, option);
			// Closes the element opened above. If no attributes or children were written,
			// XmlWriter may write it as a self-closing tag.
			w.WriteEndElement();
		}

//#ENDCOVERAGE#
        #endregion


        #region Read XML
        
//#COVERAGE#
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This has to be read before MoveToNextAttribute moves the reader onto an attribute
			// node. On an attribute node IsEmptyElement is false, so reading it later would lose
			// the information.
			bool empty = r.IsEmptyElement;
			// The handle is stored first and then passed on unchanged to every child in the loop
			// below.
			SetHandle(Acihandle);

			// Goes through every attribute once, in document order. A later attribute can depend
			// on one read earlier, as rn does on dn.
			while(r.MoveToNextAttribute())
			{
				try
				{
					// Each case converts the text to the field's type. Any exception thrown inside
					// the switch, from a failed conversion or from the default case's Add, is
					// handled by the catch below.
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;

						case "cnt":
							// ToUInt16 throws on text that is not a number or is above 65535. For
							// example, "70000" leaves cnt unchanged and stores xtraProperty["Cnt"]
							// = "70000".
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
							// If the incoming rn is empty, it is worked out from dn with the same
							// pattern WriteXml uses. This only works if the dn attribute came
							// earlier in the element; otherwise dn still holds whatever value it
							// had before.
							rn = (String.IsNullOrEmpty(r.Value) == true && String.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							break;

						case "status":
							status = r.Value;
							break;

						case "txdropsAvg":
							txdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txdropsCum":
							txdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txdropsMax":
							txdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txdropsMin":
							txdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txdropsPer":
							txdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txdropsRate":
							txdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;

						case "txdropsSpct":
							txdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						case "txdropsThr":
							// Threshold text is stored as read. It is not checked against
							// TxdropsThrMeta's pattern.
							txdropsThr = r.Value;
							break;

						case "txdropsTr":
							txdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txerrorsAvg":
							txerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txerrorsCum":
							txerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txerrorsMax":
							txerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txerrorsMin":
							txerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txerrorsPer":
							txerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txerrorsRate":
							txerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;

						case "txerrorsSpct":
							txerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						case "txerrorsThr":
							txerrorsThr = r.Value;
							break;

						case "txerrorsTr":
							txerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txpacketsAvg":
							txpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txpacketsCum":
							txpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txpacketsMax":
							txpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txpacketsMin":
							txpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txpacketsPer":
							txpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						case "txpacketsRate":
							txpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;

						case "txpacketsSpct":
							txpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						case "txpacketsThr":
							txpacketsThr = r.Value;
							break;

						case "txpacketsTr":
							txpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;

						default:
							// Unknown attribute names are kept with the first letter upper-cased,
							// so "fooBar" becomes key "FooBar". If Add fails, for example on a
							// name that is already present, the catch stores the value by indexer
							// instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;

					}
				}
				catch
				{
					// The indexer replaces any earlier value instead of throwing. So one bad
					// attribute never stops the rest of the element from loading, and the last
					// value for a name wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An element with no content has no end tag to wait for. Going on into the read loop
			// would consume nodes that belong to the next sibling.
			if (empty) return;
			
			// Stops at the first EndElement, which is this element's own, because each child's
			// LoadFromXml reads through its own end tag first. Whitespace, text and comments are
			// skipped.
			while (r.Read())
			{
				// end tag
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				// start tag
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The child is built from its element name, then added before it loads. So it is
				// in the list even if its own loading throws.
				AciBase addedChild = ClassFactory.CreateObject(r.Name);
				child.Add(addedChild);
				// The child reads from the same reader, which is positioned on the child's start
				// tag. It takes the same handle as this object.
				addedChild.LoadFromXml(r, Acihandle);
			}
		}

//#ENDCOVERAGE#
        #endregion


        #region To MO
        
//#COVERAGE#
		public override string MakeRn()
		{
			// Builds the name from index alone, matching the template in Meta. For example, index
			// 7 gives "HDvnsTxPkts1d-7".
			return string.Format("HDvnsTxPkts1d-{0}", index);
		}

//#ENDCOVERAGE#
//#COVERAGE#
		public string MakePDn()
		{
			// Format has no placeholders here, so the call always returns the literal "None".
			return string.Format("None");
		}

//#ENDCOVERAGE#
        #endregion


			public static string[] AccessPrivilege = new string[] { "admin" };
	
        /// <summary>
        /// Each meta entry gives the property name, the XML attribute name, the CLR type, the
        /// access type, an optional pattern, and two string lists. Its type matches the field type
        /// that LoadFromXml parses into.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// dn and rn are the only entries given the two numeric arguments where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The only entry marked Naming, matching the use of index in MakeRn and in the rn template
        /// of Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects a date and time with a 'T', optional three-digit fractions of a
        /// second, and an optional +hh:mm offset. ModTs alone also lists "defaultValue" and "never"
        /// as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same timestamp pattern as modTs, but with an empty list of extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows a comma-separated list of up to three of created, modified and deleted, or an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows a comma-separated list of up to 58 names from the set shown, or an empty string.
        /// The errors and packets threshold entries use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class together: the C# name, the XML element name, the rn template using
        /// {index}, an output-only access type, the "admin" privilege, and 36 property entries.
        /// Every written attribute except childAction appears in the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPktsHist1d", "vnsTxPktsHist1d", "HDvnsTxPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" },
            new AciPropertyMeta[] {
				    CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TxdropsAvgMeta,TxdropsCumMeta,TxdropsMaxMeta,TxdropsMinMeta,TxdropsPerMeta,TxdropsRateMeta,TxdropsSpctMeta,TxdropsThrMeta,TxdropsTrMeta,TxerrorsAvgMeta,TxerrorsCumMeta,TxerrorsMaxMeta,TxerrorsMinMeta,TxerrorsPerMeta,TxerrorsRateMeta,TxerrorsSpctMeta,TxerrorsThrMeta,TxerrorsTrMeta,TxpacketsAvgMeta,TxpacketsCumMeta,TxpacketsMaxMeta,TxpacketsMinMeta,TxpacketsPerMeta,TxpacketsRateMeta,TxpacketsSpctMeta,TxpacketsThrMeta,TxpacketsTrMeta
				} );
}
	#endregion
}
