/*
 * Holds one ethpmInst object of a managed object tree as strings and moves it to and from XML.
 * LoadFromXml fills the fields from the element's attributes, keeps unrecognised attributes in
 * xtraProperty, then creates each child element through ClassFactory and loads it recursively.
 * WriteXml writes the attributes back in alphabetical order, followed by the children. On both
 * paths an empty rn can be derived from dn by the same regular expression. The static
 * AciPropertyMeta fields and Meta hold each property's access type, allowed words, patterns and
 * range text as data.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
namespace Calranex.Aci
{
	/// <summary>
	/// Every property is read-only from outside, and the private fields are assigned only in
	/// LoadFromXml, so an instance built by either constructor keeps null values until it is
	/// loaded.
	/// </summary>
	public class EthpmInst : ManagedObject
	{

	/// <summary>
	/// Each field keeps the attribute text exactly as read, with no parsing and no check against
	/// the ranges or patterns in the metadata below.
	/// </summary>
	private string adminLinkDownSyslogLevel;
	private string adminLinkUpSyslogLevel;
	private string adminSt;
	private string allowUnsupportedSfp;
	private string childAction;
	private string ctrl;
	private string ifSyslogInfo;
	private string lcOwn;
	private string modTs;
	private string name;
	private string operErr;
	private string pacerAccessCredits;
	private string pacerFabricPortCredits;
	private string pacerNotConnTimer;
	private string pacerNotUpTimer;
	private string pacerPerSiCredits;
	private string pacerPerVlanCredits;
	private string pacerRtdPortCredits;
	private string pacerTotalCredits;
	private string pacerTrunkCredits;
	private string systemJumboMtu;
	private string vlanTagNative;
	private static Dictionary<string, int> propertyIndex;

    public EthpmInst() : base() {
    }

    /// <summary>
    /// Links both ways: the new object records pMo as its parent, and pMo adds the object to its
    /// own collection.
    /// </summary>
    public EthpmInst(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

	/// <summary>
	/// Assigns FLD_MASK0 to dirtyMask0 rather than OR-ing it in, so any earlier mask value is
	/// replaced. This is the state that a WriteXml call with WriteXmlOption.Dirty checks through
	/// IsDirty.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	public string AdminLinkDownSyslogLevel {
		get {
			return adminLinkDownSyslogLevel;
		}
	}
	public string AdminLinkUpSyslogLevel {
		get {
			return adminLinkUpSyslogLevel;
		}
	}
	public string AdminSt {
		get {
			return adminSt;
		}
	}
	public string AllowUnsupportedSfp {
		get {
			return allowUnsupportedSfp;
		}
	}
	protected internal string ChildAction {
		get {
			return childAction;
		}
	}
	public string Ctrl {
		get {
			return ctrl;
		}
	}
	public string IfSyslogInfo {
		get {
			return ifSyslogInfo;
		}
	}
	public string LcOwn {
		get {
			return lcOwn;
		}
	}
	public string ModTs {
		get {
			return modTs;
		}
	}
	public string Name {
		get {
			return name;
		}
	}
	public string OperErr {
		get {
			return operErr;
		}
	}
	public string PacerAccessCredits {
		get {
			return pacerAccessCredits;
		}
	}
	public string PacerFabricPortCredits {
		get {
			return pacerFabricPortCredits;
		}
	}
	public string PacerNotConnTimer {
		get {
			return pacerNotConnTimer;
		}
	}
	public string PacerNotUpTimer {
		get {
			return pacerNotUpTimer;
		}
	}
	public string PacerPerSiCredits {
		get {
			return pacerPerSiCredits;
		}
	}
	public string PacerPerVlanCredits {
		get {
			return pacerPerVlanCredits;
		}
	}
	public string PacerRtdPortCredits {
		get {
			return pacerRtdPortCredits;
		}
	}
	public string PacerTotalCredits {
		get {
			return pacerTotalCredits;
		}
	}
	public string PacerTrunkCredits {
		get {
			return pacerTrunkCredits;
		}
	}
	public string SystemJumboMtu {
		get {
			return systemJumboMtu;
		}
	}
	public string VlanTagNative {
		get {
			return vlanTagNative;
		}
	}

    /// <summary>
    /// The cast to AciBase throws InvalidCastException for any other object, before anything is
    /// added. Unlike the parent constructor, no parent link is set here.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

	/// <summary>
	/// ethpmInst is the same XML name that Meta declares for this class.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "ethpmInst", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With Dirty, an object that is not dirty writes nothing at all, children included. Every
		// attribute below is guarded by option == All, so any other option that passes this check
		// writes only the bare element and whatever childWriteXml emits.
		if(option == WriteXmlOption.Dirty && !IsDirty()) return;

		w.WriteStartElement(localName);
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("adminLinkDownSyslogLevel", adminLinkDownSyslogLevel);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("adminLinkUpSyslogLevel", adminLinkUpSyslogLevel);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("adminSt", adminSt);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("allowUnsupportedSfp", allowUnsupportedSfp);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("ctrl", ctrl);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("ifSyslogInfo", ifSyslogInfo);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("name", name);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("operErr", operErr);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerAccessCredits", pacerAccessCredits);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerFabricPortCredits", pacerFabricPortCredits);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerNotConnTimer", pacerNotConnTimer);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerNotUpTimer", pacerNotUpTimer);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerPerSiCredits", pacerPerSiCredits);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerPerVlanCredits", pacerPerVlanCredits);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerRtdPortCredits", pacerRtdPortCredits);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerTotalCredits", pacerTotalCredits);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pacerTrunkCredits", pacerTrunkCredits);
		}
		// The pattern tracks square-bracket depth with the balancing group d. Being greedy, it
		// matches up to the last slash outside brackets, so removing the match keeps the final
		// segment: sys/ethpm/inst gives inst, and a/b-[x/y] gives b-[x/y] because the slash inside
		// the brackets is skipped. A dn with no such slash is written unchanged.
		if(option == WriteXmlOption.All) {
			// an empty RN is derived from the last part of the DN
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("systemJumboMtu", systemJumboMtu);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("vlanTagNative", vlanTagNative);
		}
		// Children are written inside this element after all of its attributes, with the same
		// option passed down.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Read before moving to the attributes, because once the reader sits on an attribute,
		// IsEmptyElement no longer describes the element. The saved value decides below whether
		// there is content to read.
		bool isEmpty = r.IsEmptyElement;
		// The same handle is also passed to every child load below.
		SetHandle(Acihandle);
		// Attributes are handled in document order, which matters for rn.
		while(r.MoveToNextAttribute()) {
			try {
			switch(r.Name) {
			case "adminLinkDownSyslogLevel":
				adminLinkDownSyslogLevel = r.Value;
				break;
			case "adminLinkUpSyslogLevel":
				adminLinkUpSyslogLevel = r.Value;
				break;
			case "adminSt":
				adminSt = r.Value;
				break;
			case "allowUnsupportedSfp":
				allowUnsupportedSfp = r.Value;
				break;
			case "childAction":
				childAction = r.Value;
				break;
			case "ctrl":
				ctrl = r.Value;
				break;
			case "dn":
				dn = r.Value;
				break;
			case "ifSyslogInfo":
				ifSyslogInfo = r.Value;
				break;
			case "lcOwn":
				lcOwn = r.Value;
				break;
			case "modTs":
				modTs = r.Value;
				break;
			case "name":
				name = r.Value;
				break;
			case "operErr":
				operErr = r.Value;
				break;
			case "pacerAccessCredits":
				pacerAccessCredits = r.Value;
				break;
			case "pacerFabricPortCredits":
				pacerFabricPortCredits = r.Value;
				break;
			case "pacerNotConnTimer":
				pacerNotConnTimer = r.Value;
				break;
			case "pacerNotUpTimer":
				pacerNotUpTimer = r.Value;
				break;
			case "pacerPerSiCredits":
				pacerPerSiCredits = r.Value;
				break;
			case "pacerPerVlanCredits":
				pacerPerVlanCredits = r.Value;
				break;
			case "pacerRtdPortCredits":
				pacerRtdPortCredits = r.Value;
				break;
			case "pacerTotalCredits":
				pacerTotalCredits = r.Value;
				break;
			case "pacerTrunkCredits":
				pacerTrunkCredits = r.Value;
				break;
			case "rn":
				// When rn arrives empty, it is derived from dn only if dn appeared earlier in this
				// element; otherwise rn stays empty. A non-empty rn is kept as given.
				rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				status = r.Value;
				break;
			case "systemJumboMtu":
				systemJumboMtu = r.Value;
				break;
			case "vlanTagNative":
				vlanTagNative = r.Value;
				break;
			default:
				// Attributes not listed above are kept in xtraProperty, under the key
				// Utils.FirstCharUpper returns for the attribute name.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
			}
			} catch {
				// If the Add above, or any other step in the switch, throws, the value is written
				// through the xtraProperty indexer under the same key instead, and loading
				// continues with the next attribute.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// A self-closing element has no content, and reading on would consume the parent's
		// following nodes.
		if(isEmpty) return;

		// Each pass handles one direct child. When children load the way this method does, each
		// reads through its own end tag, so the first EndElement seen here closes this element.
		// Text, whitespace and comments are skipped.
		while(r.Read()) {
			if(r.NodeType == XmlNodeType.EndElement) break;
			if(r.NodeType != XmlNodeType.Element) continue;

			// The child is added to the list before it is loaded, so if its load throws, the
			// partly filled object stays in child.
			AciBase mo = ClassFactory.CreateObject(r.Name);
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
		}
	}

	public string MakePDn() {
		// The format string has no placeholders, so the fixed parent dn is returned unchanged.
		return String.Format("sys/ethpm"
				 );
	}

	/// <summary>
	/// Sets the four low bits; MarkDirty assigns it whole to dirtyMask0.
	/// </summary>
	private const UInt32 FLD_MASK0 = 0xFu;
	/// <summary>
	/// Holds the same single privilege name that Meta lists.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {"admin"};

	/// <summary>
	/// Each meta pairs the C# property name with its XML attribute name, then the type, a version,
	/// the access type, two optional numbers, an optional pattern, named values and range text.
	/// Here the named value is defaultValue and the range text is 1-5.
	/// </summary>
	public static readonly AciPropertyMeta AdminLinkDownSyslogLevelMeta = new AciPropertyMeta("AdminLinkDownSyslogLevel", "adminLinkDownSyslogLevel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-5"});
	public static readonly AciPropertyMeta AdminLinkUpSyslogLevelMeta = new AciPropertyMeta("AdminLinkUpSyslogLevel", "adminLinkUpSyslogLevel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-5"});
	public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta AllowUnsupportedSfpMeta = new AciPropertyMeta("AllowUnsupportedSfp", "allowUnsupportedSfp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern matches either the empty string or stateful-ha.
	/// </summary>
	public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// DnMeta and RnMeta pass the same pair of numbers, NameMeta passes a different pair, and every
	/// other meta passes null for both.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta IfSyslogInfoMeta = new AciPropertyMeta("IfSyslogInfo", "ifSyslogInfo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default", "defaultValue", "info-1"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern takes a year, month 01 to 12 and day 00 to 31, then T, hour 00 to 23, minutes
	/// and seconds. An optional three-digit fraction and an optional offset written with a plus
	/// sign may follow. The named values also allow defaultValue and never.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x1u, 0x80u, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Up to six of the listed error tokens separated by commas match, for example
	/// sock-err,ipc-err. The empty string matches too, because every part is optional.
	/// </summary>
	public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta PacerAccessCreditsMeta = new AciPropertyMeta("PacerAccessCredits", "pacerAccessCredits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16"});
	public static readonly AciPropertyMeta PacerFabricPortCreditsMeta = new AciPropertyMeta("PacerFabricPortCredits", "pacerFabricPortCredits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-48"});
	/// <summary>
	/// This range runs from 1000 to 60000, while PacerNotUpTimerMeta below starts at 3000.
	/// </summary>
	public static readonly AciPropertyMeta PacerNotConnTimerMeta = new AciPropertyMeta("PacerNotConnTimer", "pacerNotConnTimer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1000-60000"});
	public static readonly AciPropertyMeta PacerNotUpTimerMeta = new AciPropertyMeta("PacerNotUpTimer", "pacerNotUpTimer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"3000-60000"});
	public static readonly AciPropertyMeta PacerPerSiCreditsMeta = new AciPropertyMeta("PacerPerSiCredits", "pacerPerSiCredits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-8"});
	public static readonly AciPropertyMeta PacerPerVlanCreditsMeta = new AciPropertyMeta("PacerPerVlanCredits", "pacerPerVlanCredits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-8"});
	public static readonly AciPropertyMeta PacerRtdPortCreditsMeta = new AciPropertyMeta("PacerRtdPortCredits", "pacerRtdPortCredits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16"});
	public static readonly AciPropertyMeta PacerTotalCreditsMeta = new AciPropertyMeta("PacerTotalCredits", "pacerTotalCredits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-256"});
	public static readonly AciPropertyMeta PacerTrunkCreditsMeta = new AciPropertyMeta("PacerTrunkCredits", "pacerTrunkCredits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// StatusMeta is the only ReadWrite entry and NameMeta the only CreateOnly one. The pattern
	/// allows up to three of created, modified and deleted joined by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Range text 576-9216; like every other range here, it is not applied when LoadFromXml stores
	/// the value.
	/// </summary>
	public static readonly AciPropertyMeta SystemJumboMtuMeta = new AciPropertyMeta("SystemJumboMtu", "systemJumboMtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"576-9216"});
	public static readonly AciPropertyMeta VlanTagNativeMeta = new AciPropertyMeta("VlanTagNative", "vlanTagNative", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Binds the class name EthpmInst, the element name ethpmInst that WriteXml uses, inst, and the
	/// OutputOnly access type. It also lists four child class names, the admin privilege and the 24
	/// property metas in the same alphabetical order as the attributes in WriteXml.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EthpmInst", "ethpmInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EthpmErrDisRecover", "EthpmInstRuntime", "EthpmModule", "EthpmVlan"}, new string[] {"admin"}, new AciPropertyMeta[] {AdminLinkDownSyslogLevelMeta, AdminLinkUpSyslogLevelMeta, AdminStMeta, AllowUnsupportedSfpMeta, CtrlMeta, DnMeta, IfSyslogInfoMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, PacerAccessCreditsMeta, PacerFabricPortCreditsMeta, PacerNotConnTimerMeta, PacerNotUpTimerMeta, PacerPerSiCreditsMeta, PacerPerVlanCreditsMeta, PacerRtdPortCreditsMeta, PacerTotalCreditsMeta, PacerTrunkCreditsMeta, RnMeta, StatusMeta, SystemJumboMtuMeta, VlanTagNativeMeta});

}
}
