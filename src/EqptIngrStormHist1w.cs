/*
 * Maps one XML element with a fixed set of attributes onto typed private fields and writes them
 * back out. LoadFromXml reads the attributes into the fields, parking unknown or unparsable ones
 * in xtraProperty, then builds nested child objects recursively. WriteXml emits the same attribute
 * names, then the children through childWriteXml. The fields have getters only and, in this class
 * part, are filled only by LoadFromXml. The dn and rn values live in the base class: rn falls back
 * to the last segment of dn, and MakeRn rebuilds it from index.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci {
public partial class EqptIngrStormHist1w : ManagedObject{
	/// <summary>
	/// Privilege list shared by every instance; it holds the same single entry as the privilege
	/// array passed to Meta in the property file.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {"admin"};

	public EqptIngrStormHist1w() {
	}

	/// <summary>
	/// Records pMo as parent and then registers this object with it; pMo must not be null, since
	/// AddManagedObject is called on it after the parent is set.
	/// </summary>
	public EqptIngrStormHist1w(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Overwrites dirtyMask0 with the whole FLD_MASK0 value, replacing any earlier bits rather than
	/// adding to them.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// Filled from the childAction attribute; with no setter it changes only through LoadFromXml,
	/// and it stays null when the attribute is absent.
	/// </summary>
	private string childAction = null;
	protected internal string ChildAction {
		get { return childAction; }
	}

	/// <summary>
	/// cnt, index and the two Spct fields are parsed with XmlConvert.ToUInt16, so text above 65535
	/// or below 0 fails the parse and lands in xtraProperty, leaving the field at its previous
	/// value.
	/// </summary>
	private ushort cnt = 0;
	public ushort Cnt {
		get { return cnt; }
	}

	private ulong dropBytesAvg = 0;
	public ulong DropBytesAvg {
		get { return dropBytesAvg; }
	}

	private ulong dropBytesCum = 0;
	public ulong DropBytesCum {
		get { return dropBytesCum; }
	}

	private ulong dropBytesMax = 0;
	public ulong DropBytesMax {
		get { return dropBytesMax; }
	}

	private ulong dropBytesMin = 0;
	public ulong DropBytesMin {
		get { return dropBytesMin; }
	}

	private ulong dropBytesPer = 0;
	public ulong DropBytesPer {
		get { return dropBytesPer; }
	}

	/// <summary>
	/// The double fields go through XmlConvert, which formats invariantly, so 1.5 is written as 1.5
	/// whatever the machine culture, and INF, -INF and NaN are accepted on load.
	/// </summary>
	private double dropBytesRate = 0;
	public double DropBytesRate {
		get { return dropBytesRate; }
	}

	private double dropBytesRateAvg = 0;
	public double DropBytesRateAvg {
		get { return dropBytesRateAvg; }
	}

	private double dropBytesRateMax = 0;
	public double DropBytesRateMax {
		get { return dropBytesRateMax; }
	}

	private double dropBytesRateMin = 0;
	public double DropBytesRateMin {
		get { return dropBytesRateMin; }
	}

	private ushort dropBytesRateSpct = 0;
	public ushort DropBytesRateSpct {
		get { return dropBytesRateSpct; }
	}

	/// <summary>
	/// Kept as raw text with no parsing, so whatever the attribute held is written back unchanged.
	/// </summary>
	private string dropBytesRateThr = null;
	public string DropBytesRateThr {
		get { return dropBytesRateThr; }
	}

	private double dropBytesRateTr = 0;
	public double DropBytesRateTr {
		get { return dropBytesRateTr; }
	}

	private ushort dropBytesSpct = 0;
	public ushort DropBytesSpct {
		get { return dropBytesSpct; }
	}

	private string dropBytesThr = null;
	public string DropBytesThr {
		get { return dropBytesThr; }
	}

	/// <summary>
	/// The only signed field, read with ToInt64, so a value such as -42 loads here where the ulong
	/// fields would reject it.
	/// </summary>
	private long dropBytesTr = 0;
	public long DropBytesTr {
		get { return dropBytesTr; }
	}

	/// <summary>
	/// Naming value: MakeRn builds the relative name from it, so objects under one parent need
	/// different index values to get different names.
	/// </summary>
	private ushort index = 0;
	public ushort Index {
		get { return index; }
	}

	private uint lastCollOffset = 0;
	public uint LastCollOffset {
		get { return lastCollOffset; }
	}

	/// <summary>
	/// modTs, repIntvEnd and repIntvStart stay strings; LoadFromXml stores them without converting
	/// them to a date type.
	/// </summary>
	private string modTs = null;
	public string ModTs {
		get { return modTs; }
	}

	private string repIntvEnd = null;
	public string RepIntvEnd {
		get { return repIntvEnd; }
	}

	private string repIntvStart = null;
	public string RepIntvStart {
		get { return repIntvStart; }
	}

	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	// write object to xml
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		// Delegates with the default element name, which matches the XML name given to Meta in the
		// property file.
		WriteXml(w, "eqptIngrStormHist1w", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// Under the Dirty option a clean object produces no output at all, not even an empty
		// element, and its children are skipped with it.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return; 
		}

		// Every attribute below is guarded by option == All, so any other option that gets past
		// the dirty check writes the element bare, followed only by its children.
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesAvg", XmlConvert.ToString(dropBytesAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesCum", XmlConvert.ToString(dropBytesCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesMax", XmlConvert.ToString(dropBytesMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesMin", XmlConvert.ToString(dropBytesMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesPer", XmlConvert.ToString(dropBytesPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesRate", XmlConvert.ToString(dropBytesRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesRateAvg", XmlConvert.ToString(dropBytesRateAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesRateMax", XmlConvert.ToString(dropBytesRateMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesRateMin", XmlConvert.ToString(dropBytesRateMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesRateSpct", XmlConvert.ToString(dropBytesRateSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesRateThr", dropBytesRateThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesRateTr", XmlConvert.ToString(dropBytesRateTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesSpct", XmlConvert.ToString(dropBytesSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesThr", dropBytesThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropBytesTr", XmlConvert.ToString(dropBytesTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("index", XmlConvert.ToString(index));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}
		if (option == WriteXmlOption.All) {
			// When rn is empty it is taken from the last segment of dn. The pattern removes
			// everything up to the final slash, so "x/y/HDeqptIngrStorm1w-3" gives
			// "HDeqptIngrStorm1w-3".
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		// Children are written before the end tag, so each appears nested inside this element.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on this object's start element; it consumes the attributes and, unless
	/// the element is empty, everything up to and including the matching end tag.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

		// Must be read before the attribute loop, because once the reader moves onto an attribute
		// IsEmptyElement reports false.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Attributes are handled in document order, which matters for rn: its fallback uses
		// whatever dn holds at that moment, so a blank rn that comes before dn stays blank.
		while (r.MoveToNextAttribute()) {
			// A conversion that throws, for example cnt="70000" overflowing ushort, drops to the
			// catch below.
			try {
			switch (r.Name) {
			case "childAction":
				childAction = r.Value;
				break;
			case "cnt":
				cnt = XmlConvert.ToUInt16(r.Value);
				break;
			case "dn":
				dn = r.Value;
				break;
			case "dropBytesAvg":
				dropBytesAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropBytesCum":
				dropBytesCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropBytesMax":
				dropBytesMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropBytesMin":
				dropBytesMin = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropBytesPer":
				dropBytesPer = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropBytesRate":
				dropBytesRate = XmlConvert.ToDouble(r.Value);
				break;
			case "dropBytesRateAvg":
				dropBytesRateAvg = XmlConvert.ToDouble(r.Value);
				break;
			case "dropBytesRateMax":
				dropBytesRateMax = XmlConvert.ToDouble(r.Value);
				break;
			case "dropBytesRateMin":
				dropBytesRateMin = XmlConvert.ToDouble(r.Value);
				break;
			case "dropBytesRateSpct":
				dropBytesRateSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "dropBytesRateThr":
				dropBytesRateThr = r.Value;
				break;
			case "dropBytesRateTr":
				dropBytesRateTr = XmlConvert.ToDouble(r.Value);
				break;
			case "dropBytesSpct":
				dropBytesSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "dropBytesThr":
				dropBytesThr = r.Value;
				break;
			case "dropBytesTr":
				dropBytesTr = XmlConvert.ToInt64(r.Value);
				break;
			case "index":
				index = XmlConvert.ToUInt16(r.Value);
				break;
			case "lastCollOffset":
				lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
				// Same fallback as in WriteXml; brackets count as nesting, so a slash inside
				// square brackets is not a cut point, and "a/x-[b/c]" gives "x-[b/c]".
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				status = r.Value;
				break;
			default:
				// Unknown attributes are kept under their name passed through
				// Utils.FirstCharUpper, so they survive the load without a field.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
			}
			} catch {
				// Uses the indexer rather than Add, so it also stores the raw text when a
				// conversion or the Add threw; cnt="70000" leaves cnt at 0 on a fresh object and
				// keeps "70000" here.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no content or end tag, so reading on would consume nodes that
		// belong to the parent.
		if (empty) return;
		while (r.Read()) {
                	// The first end tag met here is this element's own when each child's
                	// LoadFromXml consumes its own end tag, as this method does for children of
                	// this type.
                	if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
            		else if (r.NodeType != XmlNodeType.Element) {
				// Text, whitespace, comments and other non-element nodes are skipped.
				continue;
			}
                	// The element name picks the object through ClassFactory; the child is added
                	// to the list first, then reads its own attributes and subtree with the same
                	// handle.
                	AciBase ch = ClassFactory.CreateObject(r.Name);
			child.Add(ch);
			ch.LoadFromXml(r, Acihandle);
		}
	}

	private const uint FLD_MASK0 = 0x0000000f;
 
	/// <summary>
	/// Builds the relative name from index: index 3 gives "HDeqptIngrStorm1w-3", the same shape as
	/// the naming template in Meta.
	/// </summary>
	public override string MakeRn() {
		return string.Format("HDeqptIngrStorm1w-{0}", index.ToString());
	}

	/// <summary>
	/// Returns the fixed text "None" whatever the object's state.
	/// </summary>
	public string MakePDn() {
		return (string.Format("None"));
	}

	private static Dictionary<string, int> propertyIndex;
}
}
