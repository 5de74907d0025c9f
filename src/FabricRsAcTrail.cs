/*
 * Models a read-only relation object that is filled from XML and written back to XML. LoadFromXml
 * copies each known attribute into a private string field, keeps unknown attributes in
 * xtraProperty, and builds child objects recursively through ClassFactory. WriteXml emits the same
 * attributes and then the children through childWriteXml. In Dirty mode it writes only the element
 * and its children, and only when IsDirty reports a change. Static AciPropertyMeta and AciMoMeta
 * instances describe each attribute and the class as a whole.
 */
using System;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
	/// <summary>
	/// Configuration for a Relation to an atomic counter trail (dbgAcTrail) (fabricRsAcTrail)
	/// </summary>
	public class FabricRsAcTrail : ManagedObject
	{
		/// <summary>
		/// All four low bits are set (0xf = 0b1111); MarkDirty assigns this whole value to
		/// dirtyMask0 instead of OR-ing in single bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		/// <summary>
		/// These private fields have no setters and are assigned only in LoadFromXml, so an object
		/// built with either constructor keeps them null until XML is loaded.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;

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
		/// Class of the target MO. Values include: dbgAcTrail, unspecified, etc
		/// </summary>
		public string TCl { get { return tCl; } }

		/// <summary>
		/// Distinguished name of the target MO
		/// </summary>
		public string TDn { get { return tDn; } }

		/// <summary>
		/// Acceptable values are name, all, mo, defaultValue
		/// </summary>
		public string TType { get { return tType; } }

		/// <summary>
		/// Creates an object with no parent link; LoadFromXml is then the only path that gives its
		/// fields values.
		/// </summary>
		public FabricRsAcTrail()
		{ }

		/// <summary>
		/// Sets the parent link before registering with the parent, so the parent is handed an
		/// object that already points back to it; a null pMo ends in a NullReferenceException at
		/// the AddManagedObject call at the latest.
		/// </summary>
		public FabricRsAcTrail(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{ dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// Appends mo to the child list that childWriteXml walks, without calling
		/// SetParentManagedObject on it.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{ child.Add((AciBase)mo); }

		/// <summary>
		/// Supplies this class's element name, fabricRsAcTrail, to the general overload.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{ WriteXml(w, "fabricRsAcTrail", option); }

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// An unchanged object in Dirty mode writes nothing at all, not even an empty element,
			// and its children are not visited.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName); //fabricRsAcTrail

			// Every attribute below is guarded by option == All, so a Dirty write produces a bare
			// element holding only children; this class never writes its xtraProperty entries.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
			// When rn is empty but dn is set, rn is derived from dn: the regex removes everything
			// up to and including the last '/' outside square brackets, so
			// "uni/tn-a/rsx[topology/pod-1]" gives "rsx[topology/pod-1]"; a dn with no such '/'
			// does not match and is written unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);

			// Children come after the attributes, because XmlWriter rejects attributes once
			// element content has started.
			childWriteXml(w, option);

			w.WriteEndElement(); //fabricRsAcTrail
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute, because on an attribute node IsEmptyElement is
			// false; the value decides whether child elements follow.
			bool isempty = r.IsEmptyElement;

			SetHandle(Acihandle);

			// The try/catch is the whole loop body, so a failure on one attribute is handled for
			// that attribute alone and the loop goes on to the next.
			while (r.MoveToNextAttribute())
			try
			{
				switch (r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						// The rn case reads dn, so rn can be derived from dn only if the dn
						// attribute comes before rn in the element.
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
					case "rType":
						rType = r.Value;
						break;
					case "rn":
						// Same derivation as in WriteXml: an empty rn becomes dn with everything
						// up to its last '/' outside brackets removed.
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
					case "tDn":
						tDn = r.Value;
						break;
					case "tType":
						tType = r.Value;
						break;
					default:
						// Add throws on a repeated key; the catch below then overwrites the
						// existing entry, so the last value for a name wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch
			{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }

			// A self-closing element has no end tag to read, so returning here leaves the reader
			// where the caller expects it.
			if (isempty) return;

			// Each child element is created by name and loads itself, and that child's own loop
			// consumes its end tag. The next EndElement seen here therefore closes this element
			// and ends the load. Text, whitespace and comments are skipped.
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
			// string.Format with no arguments returns the literal "None"; neither dn nor the
			// parent is used.
			return string.Format("None");
		}

		/// <summary>
		/// Holds only "admin", the same list passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern describes a four-digit year, month and day, a 'T', hours 00 to 23, minutes
		/// and seconds, an optional three-digit fraction and an optional offset that accepts only
		/// '+'; "defaultValue" and "never" are listed as values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Describes up to three of created, modified and deleted joined by commas, e.g.
		/// "created,modified"; status and tDn are the only properties marked ReadWrite here.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgAcTrail", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Bundles the twelve property metas, including dn, rn and status, which are not declared
		/// in this class, with the element name fabricRsAcTrail, the name "rsacTrail", OutputOnly
		/// access and the admin privilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsAcTrail", "fabricRsAcTrail", "rsacTrail", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },  new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
	}
}
