/*
 * Models a read-only relation record named by its target DN, and converts it between XML and
 * fields. The parent-taking constructors link the object into its parent. LoadFromXml fills the
 * fields from attributes and builds child objects through ClassFactory, recursing into each one.
 * WriteXml emits the same attribute names again, and MakeRn rebuilds the relative name from tDn.
 * The static Meta entries describe each property's type, access and allowed values.
 */
namespace Calranex.Aci {
	// DnPattern: rtfabricCommPol-[{TDn}]
	// AccessType:OutputOnly
	// AccessPrivileges: aaa,admin
	public class CommRtCommPol : ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		/// <summary>
		/// This is the naming value; MakeRn wraps it in brackets, so it is the only field that
		/// shapes the relative name.
		/// </summary>
		private string tDn;

		/// <summary>
		/// Only the four lowest bits are set; MarkDirty copies the whole mask into dirtyMask0,
		/// flagging everything at once.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000f;

		private static System.Collections.Generic.Dictionary<string, int> propertyBackup = null;

		public CommRtCommPol()
		{
		}

		/// <summary>
		/// Instantiate CommRtCommPol with parent Managed Object
		/// </summary>
		public CommRtCommPol(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Instantiate CommRtCommPol with parent Managed Object tDn
		/// </summary>
		public CommRtCommPol(ManagedObject pMo, string tDn)
		{
			// The parent receives this object before tDn is assigned.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Property ChildAction : Placeholder for child to perform an action
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		} /// <summary>
		  /// Property LcOwn : State describes who owns this managed object.
		  /// </summary>
		public string LcOwn {
			get { return lcOwn; }
		} /// <summary>
		  /// Property ModTs : Last timestamp on which this managed object was modified is either never, or actual timestamp.
		  /// </summary>
		public string ModTs {
			get { return modTs; }
		} /// <summary>
		  /// Property TCl : Target class
		  /// </summary>
		public string TCl {
			get { return tCl; }
		} /// <summary>
		  /// Property TDn : target dn
		  /// </summary>
		public string TDn {
			get { return tDn; }
		}


		/// <summary>
		/// Appends straight to the child list without calling SetParentManagedObject, unlike the
		/// constructors.
		/// </summary>
		public void	AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "commRtCommPol", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A Dirty write of a clean object returns without output, not even an empty element.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute requires All, so a Dirty write of a dirty object emits a bare
			// element that still carries its children.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// An empty rn is derived from dn. The pattern counts bracket depth and strips the
			// longest prefix ending in a '/' outside brackets, so "a/b/rtfabricCommPol-[c/d]"
			// becomes "rtfabricCommPol-[c/d]". A dn with no such slash is returned unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto the attributes, because while the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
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
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "rn":
							// Derivation only works if the dn attribute came earlier; otherwise
							// the empty value is kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						default:
							// Unknown attributes are kept under a capitalised key, so "fooBar" is
							// stored as "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					};
				}
				catch
				{
					// If anything in the switch throws, such as Add on a key already present, the
					// value is written through the indexer, which overwrites instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
			{
				return;
			}

			// Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
			// here closes this element.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				else if (r.NodeType != System.Xml.XmlNodeType.Element)
				{
					continue;
				}

				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// A null tDn formats as empty, giving "rtfabricCommPol-[]".
			return string.Format("rtfabricCommPol-[{0}]", tDn);
		}
		public string MakePDn()
		{

			// Always the literal "None"; no parent DN is built.
			return string.Format("None");
		}
		public static string[] AccessPrivilege = {
			"aaa", "admin"
		};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Accepts a four-digit year, month 01-12, hour 00-23, an optional three-digit fraction and
		/// an optional +hh:mm offset; "never" is a listed value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fabricPodPGrp","unspecified" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("CommRtCommPol", "commRtCommPol", "rtfabricCommPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[] { "aaa", "admin" }, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
	}
}
