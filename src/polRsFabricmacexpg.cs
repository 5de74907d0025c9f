/*
 * Models one relation object that moves to and from XML. LoadFromXml fills the private fields from
 * the element's attributes and builds a child object for each nested element through ClassFactory.
 * WriteXml writes the same fields back as attributes, then the children. The fields are private
 * and only LoadFromXml assigns them, so their values come from parsing and are read through
 * getter-only properties. Both paths derive rn from dn when rn is empty. The static
 * AciPropertyMeta fields describe each attribute, and Meta gathers them under the element name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;


namespace Calranex.Aci {
public class PolRsFabricmacexpg : ManagedObject {

	public PolRsFabricmacexpg() {
	}

	/// <summary>
	/// Links the object to pMo in both directions: the parent reference is set first, then pMo
	/// records this object among its own managed objects.
	/// </summary>
	public PolRsFabricmacexpg(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public static string[] AccessPrivilege = { "admin" };

	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tContextDn;
	private string tDn;
	private string tRn;
	private string tType;
	private string tnFabricMacExpGName;

	/// constant declarations
	private const uint FLD_MASK0 = 0xfu;

	/// <summary>
	/// Assigns dirtyMask0 outright rather than OR-ing into it, so afterwards exactly the four low
	/// bits are set and any higher bit is cleared.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get { return childAction; }
	}

	public string ForceResolve {
		get { return forceResolve; }
	}

	public string LcOwn {
		get { return lcOwn; }
	}

	public string ModTs {
		get { return modTs; }
	}

	public string MonPolDn {
		get { return monPolDn; }
	}

	public string RType {
		get { return rType; }
	}

	public string State {
		get { return state; }
	}

	public string StateQual {
		get { return stateQual; }
	}

	public string TCl {
		get { return tCl; }
	}

	public string TContextDn {
		get { return tContextDn; }
	}

	public string TDn {
		get { return tDn; }
	}

	public string TRn {
		get { return tRn; }
	}

	public string TType {
		get { return tType; }
	}

	public string TnFabricMacExpGName {
		get { return tnFabricMacExpGName; }
	}

	/// <summary>
	/// Appends to the same child list that LoadFromXml fills, but sets no parent link, unlike the
	/// constructor that takes a parent.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option  = WriteXmlOption.All) { 
		WriteXml(w, "polRsFabricmacexpg", option); 
	}

	/// <summary>
	/// With the Dirty option on a clean object nothing is written, not even a start tag. Otherwise
	/// each attribute is written only when option equals the enum's zero value. Any other option
	/// gives an element with no attributes that still holds the children, which are written with
	/// the same option before the end tag.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option  = WriteXmlOption.All) { 
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("dn", dn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("forceResolve", forceResolve);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("monPolDn", monPolDn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("rType", rType);
		}
		if (default(WriteXmlOption) == option) {
			// When rn is empty, the pattern strips everything up to the last slash that lies
			// outside square brackets. The balancing group d counts open brackets, and the
			// conditional rejects a slash while the count is non-zero. For a/b[x/y]/c[p/q] the
			// result is c[p/q]. If dn has no such slash, the pattern does not match and dn is
			// written unchanged.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("state", state);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("stateQual", stateQual);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("status", status);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tCl", tCl);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tContextDn", tContextDn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tDn", tDn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tRn", tRn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tType", tType);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tnFabricMacExpGName", tnFabricMacExpGName);
		}
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	private static Dictionary<string, int> nameIndexes = ClassFactory.initdict("relnholder");
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Read before moving onto the attributes, because an XmlReader positioned on an attribute
		// reports IsEmptyElement as false, and the self-closing case would be lost.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "forceResolve":
					forceResolve = r.Value;
					break;
				case "lcOwn":
					lcOwn = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "monPolDn":
					monPolDn = r.Value;
					break;
				case "rType":
					rType = r.Value;
					break;
				case "rn":
					// Derivation works only if dn appeared earlier in the same element. If rn is
					// empty and dn has not been read yet, rn stays empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "state":
					state = r.Value;
					break;
				case "stateQual":
					stateQual = r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "tCl":
					tCl = r.Value;
					break;
				case "tContextDn":
					tContextDn = r.Value;
					break;
				case "tDn":
					tDn = r.Value;
					break;
				case "tRn":
					tRn = r.Value;
					break;
				case "tType":
					tType = r.Value;
					break;
				case "tnFabricMacExpGName":
					tnFabricMacExpGName = r.Value;
					break;

				default:
					// Unrecognised attributes are kept under their name with the first letter
					// upper-cased. If Add throws, for instance for a name already stored, the
					// catch writes through the indexer instead, so the later value replaces the
					// earlier one.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// A self-closing element has no content and no end tag, so reading further would consume
		// nodes that belong to the parent.
		if (isEmpty) {
			return;
		}

		// Stops at the first end tag, which is this element's own, because each nested element is
		// consumed by its child's LoadFromXml. Text, comments and whitespace are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}
			if (XmlNodeType.Element != r.NodeType) {
				continue;
			}

			// The element name picks the class to create. The child joins the list before it
			// loads, so it stays in the list even if its own loading throws partway.
			AciBase obj0 = ClassFactory.CreateObject(r.Name);
			child.Add(obj0);
			obj0.LoadFromXml(r, Acihandle);
		}
	}


	/// <summary>
	/// Always returns the fixed text relnholder. string.Format with no arguments returns the format
	/// string as is, so the result never depends on this instance.
	/// </summary>
	public string MakePDn() {
		return string.Format("relnholder");
	}

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The pattern describes a year, a month 01 to 12, a day 00 to 31, T, an hour 00 to 23, minutes
	/// and seconds, then an optional three-digit fraction and an optional +hh:mm offset. It has no
	/// anchors. never is also listed as a named value.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The pattern covers up to three of created, modified and deleted joined by commas, such as
	/// created,modified, and it also matches the empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricMacExpG", "unspecified"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 512, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Besides Status, this is the only property declared ReadWrite. Every other one is ReadOnly.
	/// </summary>
	public static readonly AciPropertyMeta TnFabricMacExpGNameMeta = new AciPropertyMeta("TnFabricMacExpGName", "tnFabricMacExpGName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x1u, 64, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// The second name equals the default element name in WriteXml. The property array lists the
	/// Meta fields above in their declaration order, and the privilege array repeats
	/// AccessPrivilege's single admin entry.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("PolRsFabricmacexpg", "polRsFabricmacexpg", "rsfabricmacexpg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFabricMacExpGNameMeta});
}
}
