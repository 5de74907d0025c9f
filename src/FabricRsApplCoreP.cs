/*
 * Gives the same XML round trip as the other relation class, for a relation with more target
 * fields, a 16-bit uid and one writable property, TnDbgexpCorePName. Its setter validates the
 * value and sets bit 0x10 of dirtyMask0. In Dirty mode WriteXml writes only the attributes whose
 * bits are set: 0x1 dn, 0x2 rn, 0x4 status, 0x8 the xtraProperty entries and 0x10
 * tnDbgexpCorePName. LoadFromXml fills the fields and sends unknown or unparsable attributes to
 * xtraProperty, which WriteXml writes back out.
 */
using System;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
	/// <summary>
	/// Configuration for a Relation to a CorePol (dbgexp:CoreP) (fabricRsApplCoreP)
	/// </summary>
	public class FabricRsApplCoreP : ManagedObject
	{
		/// <summary>
		/// The only bit this class sets on its own; the setter ORs it in and WriteXml tests it for
		/// tnDbgexpCorePName.
		/// </summary>
		private const uint FLD_MASK0_TNDBGEXPCOREPNAME = 0x10u;
		/// <summary>
		/// 0x1f is 0x1|0x2|0x4|0x8|0x10, every bit WriteXml tests, so after MarkDirty a Dirty write
		/// includes dn, rn, status, the extra properties and tnDbgexpCorePName.
		/// </summary>
		private const uint FLD_MASK0 = 0x1fu;

		/// <summary>
		/// Apart from tnDbgexpCorePName, these fields have only getters and are assigned solely in
		/// LoadFromXml.
		/// </summary>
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
		private string tnDbgexpCorePName;
		/// <summary>
		/// Being a ushort, uid holds 0 to 65535; a larger value in the XML fails to parse and ends
		/// up as text in xtraProperty instead.
		/// </summary>
		private ushort uid;

		protected internal string ChildAction { get { return childAction; } }

		/// <summary>
		/// Values include: false, no, true, yes
		/// </summary>
		public string ForceResolve { get { return forceResolve; } }

		/// <summary>
		/// The owner of this managed object. Values include: implicit, local, policy, defaultValue, etc
		/// </summary>
		public string LcOwn { get { return lcOwn; } }

		/// <summary>
		/// The timestamp of the last modification to this managed object
		/// </summary>
		public string ModTs { get { return modTs; } }

		public string MonPolDn { get { return monPolDn; } }
		/// <summary>
		/// Indicates relation from/to. Values include: defaultValue, local, mo, service
		/// </summary>
		public string RType { get { return rType; } }

		/// <summary>
		/// The current state of the relation. Values include: defaultValue, formed, invalid-target, and missing-target
		/// </summary>
		public string State { get { return state; } }

		/// <summary>
		/// The current qualification state of the relation. Values include: defaultValue, none, default-target, and mismatch-target
		/// </summary>
		public string StateQual { get { return stateQual; } }

		/// <summary>
		/// Class of the target MO. Values include: dbgexpCoreP, defaultValue, and unspecified
		/// </summary>
		public string TCl { get { return tCl; } }

		public string TContextDn { get { return tContextDn; } }
		/// <summary>
		/// Distinguished name of the target MO
		/// </summary>
		public string TDn { get { return tDn; } }

		public string TRn { get { return tRn; } }
		/// <summary>
		/// Acceptable values are name, all, mo, defaultValue
		/// </summary>
		public string TType { get { return tType; } }

		/// <summary>
		/// Target MO Name of the relation.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnDbgexpCorePName
		{
			get { return tnDbgexpCorePName; }
			set {
				// The RegularExpression attribute allows 0 to 64 letters, digits, '-', '.', ':'
				// and '_', so "core-1" passes and "core 1" fails. ValidateProperty throws
				// ValidationException before the mask or the field changes, so a rejected value
				// leaves the object untouched. RegularExpressionAttribute accepts null and empty
				// values.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "TnDbgexpCorePName" });
			// Set even when the new value equals the old one, so any assignment makes a Dirty
			// WriteXml send the name.
			dirtyMask0 |= FLD_MASK0_TNDBGEXPCOREPNAME;
			tnDbgexpCorePName = value; }
		}
		public ushort Uid { get { return uid; } }

		/// <summary>
		/// Leaves the object without a parent; its fields get values only through LoadFromXml or
		/// the one setter.
		/// </summary>
		public FabricRsApplCoreP()
		{ }

		/// <summary>
		/// Sets the parent link before registering with the parent; a null pMo ends in a
		/// NullReferenceException at the AddManagedObject call at the latest.
		/// </summary>
		public FabricRsApplCoreP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so all five bits become set whatever was there before.
		/// </summary>
		public override void MarkDirty()
		{ dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// Appends mo to the list childWriteXml walks, without setting mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{ child.Add((AciBase)mo); }

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{ WriteXml(w, "fabricRsApplCoreP", option); }

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// An unchanged object in Dirty mode writes nothing, and its children are not visited
			// either.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName); //fabricRsApplCoreP

			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// The test is option != Dirty, so any other option writes dn; in Dirty mode only bit
			// 0x1 lets it through, and in this class only MarkDirty sets that bit.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) > 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
			// rn is derived from dn when empty, with the same regex as LoadFromXml; a Dirty write
			// includes it only when bit 0x2 is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) > 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
			// In Dirty mode written only when bit 0x4 is set, which in this class happens only
			// through MarkDirty.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) > 0) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
			// This is the one attribute a caller can change and then send in a Dirty write, after
			// the setter has set bit 0x10.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNDBGEXPCOREPNAME) > 0) w.WriteAttributeString("tnDbgexpCorePName", tnDbgexpCorePName);
			// Skipped when xtraProperty has a "Uid" key, the key the check expects after
			// LoadFromXml's catch stored an unparsable uid. The raw text then goes out through the
			// loop below, so the typed zero or the old value is not written beside it.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
			// Extra attributes are always written in All mode and, in Dirty mode, only when bit
			// 0x8 is set; keys pass through Utils.FirstCharLower and values through
			// Convert.ToString.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) > 0)
			{ foreach (var e in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(e), Convert.ToString(xtraProperty[e])); } }

			childWriteXml(w, option);

			w.WriteEndElement(); //fabricRsApplCoreP
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop, because IsEmptyElement reads false once the
			// reader sits on an attribute.
			bool isempty = r.IsEmptyElement;

			SetHandle(Acihandle);

			// The try/catch is the loop body, so a failing attribute is handled on its own and the
			// loop continues.
			while (r.MoveToNextAttribute())
			try
			{
				switch (r.Name)
				{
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
						// Derives rn from dn when the attribute is empty; this needs dn to have
						// come earlier in the element.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
					case "tnDbgexpCorePName":
						// Assigned directly, bypassing the setter, so loaded names are not
						// validated and bit 0x10 stays clear.
						tnDbgexpCorePName = r.Value;
						break;
					case "uid":
						// XmlConvert.ToUInt16 throws FormatException for non-numbers and
						// OverflowException above 65535, e.g. "70000"; the catch stores the raw
						// text in xtraProperty and uid keeps its previous value (0 on a new
						// object).
						uid = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// A repeated name makes Add throw, and the catch overwrites the entry, so
						// the last value wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch
			{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }

			// A self-closing element has no children or end tag, so reading stops here.
			if (isempty) return;

			// Each child is created by element name and consumes its own end tag, so the first
			// EndElement reached here belongs to this element.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

				AciBase m = ClassFactory.CreateObject(r.Name);
				child.Add(m);
				m.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Match the Aci class design
		/// </summary>
		/// <returns>Returns the calculated PDn</returns>
		public string MakePDn()
		{
			// Returns the literal "None"; nothing is computed from dn.
			return string.Format("None");
		}

		/// <summary>
		/// Eight privileges, the same list passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Describes a date, a 'T', a time with hours 00 to 23, an optional three-digit fraction
		/// and an optional '+' offset; "defaultValue" and "never" are also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Describes up to three of created, modified and deleted joined by commas, e.g.
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgexpCoreP", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 512, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Same character class as the setter's attribute but without the ^ and $ anchors; the
		/// setter enforces the anchored form.
		/// </summary>
		public static readonly AciPropertyMeta TnDbgexpCorePNameMeta = new AciPropertyMeta("TnDbgexpCorePName", "tnDbgexpCorePName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The ushort type matches the uid field and XmlConvert.ToUInt16 in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Bundles all seventeen property metas with the element name fabricRsApplCoreP, the name
		/// "rsapplCoreP", InputOutput access, the class names FaultCounts, FaultInst and
		/// HealthInst, and the eight privileges.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsApplCoreP", "fabricRsApplCoreP", "rsapplCoreP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst", },  new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnDbgexpCorePNameMeta, UidMeta });
	}
}
