/*
 * Two managed-object classes that each map one XML element, qosmIf or qosmIfClass, to private
 * string fields and back. LoadFromXml copies the element's attributes into fields, keeps unknown
 * attributes in xtraProperty, then builds each child element through ClassFactory and recurses
 * into it. WriteXml does the reverse: it emits the attributes and then asks childWriteXml to write
 * the children inside the same element. Both classes follow the same pattern and differ mainly in
 * element name, naming scheme and static metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
   public class QosmIf : ManagedObject {


	public QosmIf() {}
	/// <summary>
	/// Links both ways: the parent is recorded on this object, and this object is registered in the
	/// parent's collection.
	/// </summary>
	public QosmIf( ManagedObject pMo) {
		 this.SetParentManagedObject(pMo);
		 pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Also stores the naming id that MakeRn uses, so id "eth1/1" yields rn "if-[eth1/1]".
	/// </summary>
	public QosmIf( ManagedObject pMo, string id) {
		 this.SetParentManagedObject(pMo);
		 pMo.AddManagedObject(this);
		 this.id = id;
	}




        /// <summary>
        /// Assigns the full mask instead of OR-ing into it, so every field bit becomes set at once.
        /// </summary>
        public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction {
		get { return this.childAction; }
	 }


        public string Id
        {
            get { return this.id; }
    }


        public string ModTs
        {
            get { return this.modTs; }
    }


        public string MonPolDn
        {
            get { return this.monPolDn; }
    }


        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase; the child's parent link is
        /// not changed here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
		 child.Add((AciBase) mo);
	}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		this.WriteXml(w, "qosmIf", option);
	}
	/// <summary>
	/// With the Dirty option and a clean object nothing is written, not even the element. Any
	/// option other than All writes the element with no attributes, only its children.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("id", this.id);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("monPolDn", this.monPolDn);
		}
		if (option == WriteXmlOption.All) {
			// When rn is empty but dn is set, rn is derived by stripping dn up to its last "/"
			// outside square brackets. The balancing group d counts bracket depth, so for
			// "sys/qosm/if-[eth1/1]" the slash inside the brackets cannot end the match, and the
			// result is "if-[eth1/1]".
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", this.status);
		}
	 // Children are written after all attributes because attributes must come before any child
	 // content in the open element.
	 this.childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null) {
		// Read while the reader is still on the element node; after moving onto attributes the
		// reader reports the attribute node instead.
		bool isEmpty = reader.IsEmptyElement;
		this.SetHandle(Acihandle);
		while (reader.MoveToNextAttribute()) {
			try {
				switch (reader.Name) {
					case "childAction":
						this.childAction = reader.Value;
						break;
					case "dn":
						this.dn = reader.Value;
						break;
					case "id":
						this.id = reader.Value;
						break;
					case "modTs":
						this.modTs = reader.Value;
						break;
					case "monPolDn":
						this.monPolDn = reader.Value;
						break;
					case "rn":
						// Deriving rn from dn only works if the dn attribute came earlier; if rn
						// appears first, dn is still unset and the empty value is kept.
						this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
						break;
					case "status":
						this.status = reader.Value;
						break;
					// Unrecognised attribute names are stored with their first letter upper-cased;
					// when Add throws, the catch below stores the value through the indexer
					// instead.
					default: xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value); 
						break;
				}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
			}
		}
		// A self-closing element has no children and no end tag, so the child loop must not run.
		if (isEmpty) {
			return;
		}
		// Each child's LoadFromXml consumes its own subtree, so the next EndElement seen here is
		// this element's own closing tag.
		while (reader.Read()) {
			if (reader.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (reader.NodeType != XmlNodeType.Element) {
				continue;
			}
			AciBase mo = ClassFactory.CreateObject(reader.Name);
			// The child is attached before it is loaded, so it stays in the list even if loading
			// it throws partway.
			child.Add(mo);
			mo.LoadFromXml(reader, Acihandle);
		}
	}
	/// <summary>
	/// 15 sets the four low bits of the dirty mask.
	/// </summary>
	private const uint FLD_MASK0 = (uint) 15u;

	#region Dn
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
	#endregion

	#region Id
	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
	#endregion

	#region ModTs
	/// <summary>
	/// Accepts timestamps of the form year-month-dayThour:minute:second, with optional three-digit
	/// milliseconds and an optional "+hh:mm" offset; the listed constants are "defaultValue" and
	/// "never".
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
	#endregion

	#region MonPolDn
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
	#endregion

	#region Rn
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
	#endregion

	#region Status
	/// <summary>
	/// Allows up to three comma-separated words from created, modified and deleted, such as
	/// "created,modified"; every part is optional, so an empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
	#endregion

	/// <summary>
	/// The parent dn is fixed, so with id "x" the full name is "sys/qosm" plus "/if-[x]".
	/// </summary>
	public string MakePDn() { return string.Format("sys/qosm"); }
	public override string MakeRn() { return string.Format("if-[{0}]", id); }


	/// <summary>
	/// Links the class name, the "if-{[Id]}" naming pattern, allowed child classes, required
	/// privileges and the six property descriptors above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("QosmIf", "qosmIf", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","HealthInst","QosmIfClass",}, new string[]{"access-qos","admin",}, new AciPropertyMeta[]{DnMeta, IdMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});
	private string childAction;
	private string id;
	private string modTs;
	private string monPolDn;

	private static Dictionary<string, int> attributeIndex;
	public static string[] AccessPrivilege = new string[]{"access-qos", "admin",};
    }
   /// <summary>
   /// Same load/write pattern as QosmIf, but named "class-" plus an id chosen from a fixed set of
   /// values.
   /// </summary>
   public class QosmIfClass : ManagedObject {


	public QosmIfClass() {}
	/// <summary>
	/// Records the parent, then registers this object in the parent's collection; there is no
	/// constructor that sets id.
	/// </summary>
	public QosmIfClass( ManagedObject pMo) {
		 this.SetParentManagedObject(pMo);
		 pMo.AddManagedObject(this);
	}



        /// <summary>
        /// Sets all four mask bits at once, overwriting any previous mask value.
        /// </summary>
        public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction {
		get { return this.childAction; }
	 }


        public string Id
        {
            get { return this.id; }
    }


        public string ModTs
        {
            get { return this.modTs; }
    }


        public string MonPolDn
        {
            get { return this.monPolDn; }
    }


        public void AddChild(ManagedObject mo) {
		 child.Add((AciBase) mo);
	}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		this.WriteXml(w, "qosmIfClass", option);
	}
	/// <summary>
	/// A clean object under the Dirty option produces no output; under any option but All only
	/// child content is written.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("id", this.id);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("monPolDn", this.monPolDn);
		}
		if (option == WriteXmlOption.All) {
			// Falls back to the part of dn after its last "/" outside brackets when rn itself is
			// empty.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", this.status);
		}
	 this.childWriteXml(w, option);
		w.WriteEndElement();
	}
	/// <summary>
	/// Expects the reader on the qosmIfClass start element; a non-empty element is consumed through
	/// its matching end tag.
	/// </summary>
	public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null) {
		bool isEmpty = reader.IsEmptyElement;
		this.SetHandle(Acihandle);
		while (reader.MoveToNextAttribute()) {
			try {
				switch (reader.Name) {
					case "childAction":
						this.childAction = reader.Value;
						break;
					case "dn":
						this.dn = reader.Value;
						break;
					case "id":
						this.id = reader.Value;
						break;
					case "modTs":
						this.modTs = reader.Value;
						break;
					case "monPolDn":
						this.monPolDn = reader.Value;
						break;
					case "rn":
						// Only derives rn if dn was already read from an earlier attribute.
						this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
						break;
					case "status":
						this.status = reader.Value;
						break;
					// Extra attributes are kept under an upper-cased first letter; if Add throws,
					// the catch assigns through the indexer.
					default: xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value); 
						break;
				}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
			}
		}
		if (isEmpty) {
			return;
		}
		while (reader.Read()) {
			if (reader.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (reader.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The element name selects the concrete type, which then loads its own attributes and
			// subtree recursively.
			AciBase mo = ClassFactory.CreateObject(reader.Name);
			child.Add(mo);
			mo.LoadFromXml(reader, Acihandle);
		}
	}
	private const uint FLD_MASK0 = (uint) 15u;

	#region Dn
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
	#endregion

	#region Id
	/// <summary>
	/// Unlike QosmIf's Id, this one has no length bounds and lists named values such as "level1" or
	/// "span".
	/// </summary>
	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"control-plane","defaultValue","level1","level2","level3","policy-plane","span","unspecified",}, new string[]{"0-4294967295"});
	#endregion

	#region ModTs
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
	#endregion

	#region MonPolDn
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
	#endregion

	#region Rn
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
	#endregion

	#region Status
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
	#endregion

	/// <summary>
	/// Returns the literal text "None" instead of a parent path.
	/// </summary>
	public string MakePDn() { return string.Format("None"); }
	/// <summary>
	/// No brackets here, so id "level1" gives "class-level1" and the rn regex finds no bracket
	/// depth to track.
	/// </summary>
	public override string MakeRn() { return string.Format("class-{0}", id); }


	/// <summary>
	/// Allowed children include ingress and egress packet statistics and their history at intervals
	/// from 5 minutes to 1 year, besides fault and health objects.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("QosmIfClass", "qosmIfClass", "class-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst","QosmEgrPkts15min","QosmEgrPkts1d","QosmEgrPkts1h","QosmEgrPkts1mo","QosmEgrPkts1qtr","QosmEgrPkts1w","QosmEgrPkts1year","QosmEgrPkts5min","QosmEgrPktsHist15min","QosmEgrPktsHist1d","QosmEgrPktsHist1h","QosmEgrPktsHist1mo","QosmEgrPktsHist1qtr","QosmEgrPktsHist1w","QosmEgrPktsHist1year","QosmEgrPktsHist5min","QosmIngrPkts15min","QosmIngrPkts1d","QosmIngrPkts1h","QosmIngrPkts1mo","QosmIngrPkts1qtr","QosmIngrPkts1w","QosmIngrPkts1year","QosmIngrPkts5min","QosmIngrPktsHist15min","QosmIngrPktsHist1d","QosmIngrPktsHist1h","QosmIngrPktsHist1mo","QosmIngrPktsHist1qtr","QosmIngrPktsHist1w","QosmIngrPktsHist1year","QosmIngrPktsHist5min",}, new string[]{"access-qos","admin",}, new AciPropertyMeta[]{DnMeta, IdMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});
	private string childAction;
	private string id;
	private string modTs;
	private string monPolDn;

	private static Dictionary<string, int> attributeIndex;
	public static string[] AccessPrivilege = new string[]{"access-qos", "admin",};
    }
}
