/*
 * Holds one record of drop and excess packet statistics and converts it to and from an XML
 * element. For each of the two counters the record keeps average, cumulative, max, min, per,
 * percentage, rate, threshold and trend values, plus index, timestamps and naming data.
 * LoadFromXml fills the private fields from the element's attributes. Values it cannot parse, and
 * attributes it does not know, go into xtraProperty; nested elements become child objects built by
 * ClassFactory. WriteXml emits the same attributes in a fixed order and then recurses into the
 * children. Static meta objects record each property's XML name, CLR type, access kind and allowed
 * text pattern, and Meta gathers them for the whole class.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
#region Managed Object
	/// <summary>
	/// Uses the inherited members dn, rn, status, child, xtraProperty, dirtyMask0, SetHandle,
	/// IsDirty and childWriteXml, which this class reads and writes but does not declare, so their
	/// behaviour comes from ManagedObject and its bases.
	/// </summary>
	public class FabricAcDropExcessHist5min : ManagedObject
	{
		/// <summary>
		/// Within this class the fields below are assigned only in LoadFromXml, and each has a
		/// getter without a setter, so a loaded instance changes only when it is loaded again.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong dropPktAvg;
		private ulong dropPktCum;
		private ulong dropPktMax;
		private ulong dropPktMin;
		private ulong dropPktPer;
		/// <summary>
		/// Percentage values are bytes, so XmlConvert.ToByte rejects anything outside 0 to 255, for
		/// example "300" or "-1", and such text ends up in xtraProperty instead of here.
		/// </summary>
		private byte dropPktPercentageAvg;
		private byte dropPktPercentageMax;
		private byte dropPktPercentageMin;
		private ushort dropPktPercentageSpct;
		/// <summary>
		/// Threshold fields stay raw strings; their meta entries describe them as a comma-separated
		/// list of named threshold states, but nothing in this class checks that.
		/// </summary>
		private string dropPktPercentageThr;
		/// <summary>
		/// Percentage trends are signed bytes, so only -128 to 127 parse; the count trends below
		/// use long instead.
		/// </summary>
		private sbyte dropPktPercentageTr;
		private double dropPktRate;
		private ushort dropPktSpct;
		private string dropPktThr;
		private long dropPktTr;
		private ulong excessPktAvg;
		private ulong excessPktCum;
		private ulong excessPktMax;
		private ulong excessPktMin;
		private ulong excessPktPer;
		private byte excessPktPercentageAvg;
		private byte excessPktPercentageMax;
		private byte excessPktPercentageMin;
		private ushort excessPktPercentageSpct;
		private string excessPktPercentageThr;
		private sbyte excessPktPercentageTr;
		private double excessPktRate;
		private ushort excessPktSpct;
		private string excessPktThr;
		private long excessPktTr;
		/// <summary>
		/// The naming key: MakeRn builds the relative name from this value alone.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		/// <summary>
		/// Timestamps are kept as the text received, not parsed into DateTime values, and are
		/// written back unchanged.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// MarkDirty assigns this whole value to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0xf;
		/// <summary>
		/// Visible only to derived types and the same assembly, unlike the public getters, although
		/// WriteXml still emits it as an attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		public ushort Cnt
		{
			get { return cnt; }
		}

		public ulong DropPktAvg
		{
			get { return dropPktAvg; }
		}

		public ulong DropPktCum
		{
			get { return dropPktCum; }
		}

		public ulong DropPktMax
		{
			get { return dropPktMax; }
		}

		public ulong DropPktMin
		{
			get { return dropPktMin; }
		}

		public ulong DropPktPer
		{
			get { return dropPktPer; }
		}

		public byte DropPktPercentageAvg
		{
			get { return dropPktPercentageAvg; }
		}

		public byte DropPktPercentageMax
		{
			get { return dropPktPercentageMax; }
		}

		public byte DropPktPercentageMin
		{
			get { return dropPktPercentageMin; }
		}

		public ushort DropPktPercentageSpct
		{
			get { return dropPktPercentageSpct; }
		}

		public string DropPktPercentageThr
		{
			get { return dropPktPercentageThr; }
		}

		public sbyte DropPktPercentageTr
		{
			get { return dropPktPercentageTr; }
		}

		public double DropPktRate
		{
			get { return dropPktRate; }
		}

		public ushort DropPktSpct
		{
			get { return dropPktSpct; }
		}

		public string DropPktThr
		{
			get { return dropPktThr; }
		}

		public long DropPktTr
		{
			get { return dropPktTr; }
		}

		public ulong ExcessPktAvg
		{
			get { return excessPktAvg; }
		}

		public ulong ExcessPktCum
		{
			get { return excessPktCum; }
		}

		public ulong ExcessPktMax
		{
			get { return excessPktMax; }
		}

		public ulong ExcessPktMin
		{
			get { return excessPktMin; }
		}

		public ulong ExcessPktPer
		{
			get { return excessPktPer; }
		}

		public byte ExcessPktPercentageAvg
		{
			get { return excessPktPercentageAvg; }
		}

		public byte ExcessPktPercentageMax
		{
			get { return excessPktPercentageMax; }
		}

		public byte ExcessPktPercentageMin
		{
			get { return excessPktPercentageMin; }
		}

		public ushort ExcessPktPercentageSpct
		{
			get { return excessPktPercentageSpct; }
		}

		public string ExcessPktPercentageThr
		{
			get { return excessPktPercentageThr; }
		}

		public sbyte ExcessPktPercentageTr
		{
			get { return excessPktPercentageTr; }
		}

		public double ExcessPktRate
		{
			get { return excessPktRate; }
		}

		public ushort ExcessPktSpct
		{
			get { return excessPktSpct; }
		}

		public string ExcessPktThr
		{
			get { return excessPktThr; }
		}

		public long ExcessPktTr
		{
			get { return excessPktTr; }
		}

		public ushort Index
		{
			get { return index; }
		}

		public uint LastCollOffset
		{
			get { return lastCollOffset; }
		}

		public string ModTs
		{
			get { return modTs; }
		}

		public string RepIntvEnd
		{
			get { return repIntvEnd; }
		}

		public string RepIntvStart
		{
			get { return repIntvStart; }
		}

		/// <summary>
		/// Leaves every numeric field at 0 and every string at null until LoadFromXml runs; with
		/// index still 0, MakeRn yields "HDfabricAcDropExcess5min-0".
		/// </summary>
		public FabricAcDropExcessHist5min()
		{
		}

		/// <summary>
		/// Links both ways: the parent is recorded on this object, then this object is added to the
		/// parent's collection. A null pMo fails with a NullReferenceException at the
		/// AddManagedObject call.
		/// </summary>
		public FabricAcDropExcessHist5min(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the mask rather than OR-ing it in, so any dirtyMask0 bits outside FLD_MASK0 are
		/// cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
		/// AciBase. No parent link is set here, unlike the two-argument constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses the class's own XML element name; the overload below takes any element name.
		/// </summary>
		public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricAcDropExcessHist5min", option);
		}
		/// <summary>
		/// Writes one element with the given localName, then its children. Under WriteXmlOption.All
		/// it writes every attribute. Under Dirty it writes nothing for a clean object; for a dirty
		/// one it writes the element and its children, but no attribute, because each attribute is
		/// gated on All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under Dirty returns before WriteStartElement, so neither this element
			// nor any of its children appear in the output.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("childAction", this.childAction); }

			// XmlConvert formats numbers without regard to the current culture, so each value
			// reads back through the matching XmlConvert.To* call in LoadFromXml.
			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dn", this.dn); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktAvg", System.Xml.XmlConvert.ToString(this.dropPktAvg)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktCum", System.Xml.XmlConvert.ToString(this.dropPktCum)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktMax", System.Xml.XmlConvert.ToString(this.dropPktMax)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktMin", System.Xml.XmlConvert.ToString(this.dropPktMin)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktPer", System.Xml.XmlConvert.ToString(this.dropPktPer)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktPercentageAvg", System.Xml.XmlConvert.ToString(this.dropPktPercentageAvg)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktPercentageMax", System.Xml.XmlConvert.ToString(this.dropPktPercentageMax)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktPercentageMin", System.Xml.XmlConvert.ToString(this.dropPktPercentageMin)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktPercentageSpct", System.Xml.XmlConvert.ToString(this.dropPktPercentageSpct)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktPercentageThr", this.dropPktPercentageThr); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktPercentageTr", System.Xml.XmlConvert.ToString(this.dropPktPercentageTr)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktRate", System.Xml.XmlConvert.ToString(this.dropPktRate)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktSpct", System.Xml.XmlConvert.ToString(this.dropPktSpct)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktThr", this.dropPktThr); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("dropPktTr", System.Xml.XmlConvert.ToString(this.dropPktTr)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktAvg", System.Xml.XmlConvert.ToString(this.excessPktAvg)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktCum", System.Xml.XmlConvert.ToString(this.excessPktCum)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktMax", System.Xml.XmlConvert.ToString(this.excessPktMax)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktMin", System.Xml.XmlConvert.ToString(this.excessPktMin)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktPer", System.Xml.XmlConvert.ToString(this.excessPktPer)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktPercentageAvg", System.Xml.XmlConvert.ToString(this.excessPktPercentageAvg)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktPercentageMax", System.Xml.XmlConvert.ToString(this.excessPktPercentageMax)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktPercentageMin", System.Xml.XmlConvert.ToString(this.excessPktPercentageMin)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktPercentageSpct", System.Xml.XmlConvert.ToString(this.excessPktPercentageSpct)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktPercentageThr", this.excessPktPercentageThr); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktPercentageTr", System.Xml.XmlConvert.ToString(this.excessPktPercentageTr)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktRate", System.Xml.XmlConvert.ToString(this.excessPktRate)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktSpct", System.Xml.XmlConvert.ToString(this.excessPktSpct)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktThr", this.excessPktThr); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("excessPktTr", System.Xml.XmlConvert.ToString(this.excessPktTr)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("modTs", this.modTs); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("repIntvStart", this.repIntvStart); }

			// When rn is empty but dn is set, rn is derived from dn. The balancing-group pattern
			// removes the longest prefix that ends in a slash outside square brackets. For
			// example, "topology/pod-1/node-101/HDfabricAcDropExcess5min-3" gives
			// "HDfabricAcDropExcess5min-3", and "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the
			// slash inside the brackets is passed over. If dn has no such slash, nothing matches
			// and rn equals dn.
			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }

			if (option == WriteXmlOption.All)
			     { w.WriteAttributeString("status", this.status); }

			// Children are written before WriteEndElement, so they nest inside this element and
			// use the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on this object's start element. It consumes the
		/// attributes, then the child elements, and stops on this element's end tag, leaving the
		/// reader there for the caller's next Read.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement only describes the
			// element node and reads false once the reader sits on an attribute.
			var empty = r.IsEmptyElement;
			// The same handle is also passed to every child object loaded below, so the whole
			// subtree shares it.
			SetHandle(Acihandle);
			// Attributes are visited in document order, which matters for rn; see its case below.
			while (r.MoveToNextAttribute())
			{
				// Each attribute gets its own try block, so one bad value only affects that
				// attribute and the loop goes on with the next.
				try {
				switch (r.Name)
				{
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					// A failed conversion leaves the field at its previous value. For example,
					// cnt="70000" overflows ToUInt16, cnt keeps its old value, and the text
					// "70000" is stored in xtraProperty under the name passed through
					// Utils.FirstCharUpper.
					this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "dropPktAvg":
					this.dropPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropPktCum":
					this.dropPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropPktMax":
					this.dropPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropPktMin":
					this.dropPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropPktPer":
					this.dropPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropPktPercentageAvg":
					this.dropPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "dropPktPercentageMax":
					this.dropPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "dropPktPercentageMin":
					this.dropPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "dropPktPercentageSpct":
					this.dropPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "dropPktPercentageThr":
					this.dropPktPercentageThr = r.Value;
					break;
				case "dropPktPercentageTr":
					// ToSByte accepts only -128 to 127; anything else goes to the catch block.
					this.dropPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
					break;
				case "dropPktRate":
					this.dropPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
					break;
				case "dropPktSpct":
					this.dropPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "dropPktThr":
					this.dropPktThr = r.Value;
					break;
				case "dropPktTr":
					// Trend counts are signed 64-bit, so negative text such as "-12" parses here,
					// while the ulong fields reject it.
					this.dropPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
					break;
				case "excessPktAvg":
					this.excessPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "excessPktCum":
					this.excessPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "excessPktMax":
					this.excessPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "excessPktMin":
					this.excessPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "excessPktPer":
					this.excessPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "excessPktPercentageAvg":
					this.excessPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "excessPktPercentageMax":
					this.excessPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "excessPktPercentageMin":
					this.excessPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "excessPktPercentageSpct":
					this.excessPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "excessPktPercentageThr":
					this.excessPktPercentageThr = r.Value;
					break;
				case "excessPktPercentageTr":
					this.excessPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
					break;
				case "excessPktRate":
					this.excessPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
					break;
				case "excessPktSpct":
					this.excessPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "excessPktThr":
					this.excessPktThr = r.Value;
					break;
				case "excessPktTr":
					this.excessPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
				case "repIntvEnd":
					this.repIntvEnd = r.Value;
					break;
				case "repIntvStart":
					this.repIntvStart = r.Value;
					break;
				// Derivation from dn only works if the dn attribute came before rn in the element;
				// if rn is empty and dn has not been seen yet, rn stays empty. The regex is the
				// same one WriteXml uses, with the same results.
				case "rn":
                    this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? string.IsNullOrEmpty(this.dn) ? string.Empty : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
				case "status":
					this.status = r.Value;
					break;

				// Unknown attribute names are kept rather than dropped, keyed through
				// Utils.FirstCharUpper.
				default:
					xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}
				catch {
					// Reached both when a conversion fails and when the Add above throws; the
					// value is stored through the indexer instead, under the same key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the parent's content.
			if (empty) { return; }
				// Reads the children one node at a time until this element's end tag.
				while (r.Read())
				{
					// The first end tag reached here is this element's own, because each child's
					// LoadFromXml consumes its subtree and stops on its own end tag.
					if (XmlNodeType.EndElement == r.NodeType)
					{
						break;
					}
					// Text, whitespace, comments and other non-element nodes between children are
					// skipped.
					if (XmlNodeType.Element != r.NodeType)
					{
						continue;
					}
					// The element name picks the type of child object to create, so nested
					// elements of any known class are loaded as their own types.
					AciBase aciBase = ClassFactory.CreateObject(r.Name);
					// The child is added before it loads, so it is already in the collection if
					// its loading throws partway through.
					child.Add(aciBase);
					aciBase.LoadFromXml (r, Acihandle);
				}
		}

        /// <summary>
        /// Builds the relative name from index alone, following the
        /// "HDfabricAcDropExcess5min-{index}" template in Meta; for example, index 12 gives
        /// "HDfabricAcDropExcess5min-12".
        /// </summary>
        public override String MakeRn()
        {
            return string.Format("HDfabricAcDropExcess5min-{0}", index.ToString()); 
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// arguments just returns its format string.
        /// </summary>
        public String MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same single privilege "admin" that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each property meta pairs the CLR property name with its XML attribute name and records
        /// the CLR type and access kind. Most entries here are ReadOnly; only Status is ReadWrite,
        /// and Index is Naming.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta
		("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Dn and Rn are the only entries with values in the two slots after the access kind; every
		/// other entry passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
		("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta
		("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta
		("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta
		("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta
		("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta
		("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta
		("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta
		("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta
		("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta
		("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern allows a comma-separated list of named threshold states: up to 57 entries
		/// each followed by a comma, then one optional final entry, such as "maxCrit,avgWarn".
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta
		("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta
		("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta
		("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta
		("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta
		("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta
		("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta
		("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta
		("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta
		("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta
		("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta
		("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta
		("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta
		("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta
		("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta
		("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta
		("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta
		("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta
		("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta
		("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta
		("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta
		("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Index is the only Naming property, matching the single placeholder in the class's rn
		/// template and the value MakeRn uses.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta
		("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta
		("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern describes a timestamp of the form year-month-dayThour:minute:second, with
		/// optional three-digit fractional seconds and an optional "+hh:mm" offset; ModTs also
		/// lists the words "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
		("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {"0-4294967295"});

		/// <summary>
		/// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but list no extra
		/// words.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta
		("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta
		("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
		("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Status accepts up to three comma-separated words drawn from created, modified and
		/// deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
		("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// The class-level record: CLR name, XML element name, rn template, OutputOnly access,
		/// privileges and the property metas. WriteXml writes childAction, which has no meta entry
		/// in this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta
		("FabricAcDropExcessHist5min", "fabricAcDropExcessHist5min", "HDfabricAcDropExcess5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropPktAvgMeta, DropPktCumMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, ExcessPktAvgMeta, ExcessPktCumMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
		);
	}
#endregion
}
