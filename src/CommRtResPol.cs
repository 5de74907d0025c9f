/*
 * Represents a read-only relation record identified by target DN, mapping it to and from XML. The
 * constructors that take a parent register the new object with it. LoadFromXml copies attributes
 * into fields and keeps unknown ones in xtraProperty. It then recursively loads nested elements as
 * children created by ClassFactory. WriteXml reverses this under "commRtResPol", MakeRn builds the
 * relative name from tDn, and Meta lists the properties with their limits.
 */
namespace Calranex.Aci {
	// DnPattern: rtfabricResPol-[{TDn}]
	// AccessType:OutputOnly
	// AccessPrivileges: aaa,admin
	public class CommRtResPol : ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		/// <summary>
		/// Feeds MakeRn directly; the meta allows it 0 to 256 characters and marks it as Naming.
		/// </summary>
		private string tDn;

		/// <summary>
		/// Low four bits set; assigning it in MarkDirty overwrites any earlier mask rather than
		/// OR-ing into it.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000f;

		private static System.Collections.Generic.Dictionary<string, int> propertyBackup = null;

		public CommRtResPol()
		{
		}

		/// <summary>
		/// Instantiate CommRtResPol with parent Managed Object
		/// </summary>
		public CommRtResPol(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Instantiate CommRtResPol with parent Managed Object tDn
		/// </summary>
		public CommRtResPol(ManagedObject pMo, string tDn)
		{
			// The object is attached to its parent before the tDn value is stored.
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
		/// Adds to the child list only; the child's parent is not set here.
		/// </summary>
		public void	AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "commRtResPol", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When only dirty objects are requested and this one is clean, the method writes
			// nothing.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute line tests for All, so under Dirty the element carries no attributes
			// and only the nested children.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// If rn is empty but dn is not, rn becomes what follows the last slash outside
			// brackets. For example, "m/n/rtfabricResPol-[s/t]" gives "rtfabricResPol-[s/t]",
			// because the slash inside the brackets is skipped.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Saved first, since moving onto attributes makes IsEmptyElement report on the
			// attribute instead of the element.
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
							// The fallback needs dn from an earlier attribute; if dn is still
							// empty, rn stays as read.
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
							// Any attribute not listed above is stored with its first letter
							// upper-cased.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					};
				}
				catch
				{
					// If the switch throws, for instance from Add with an existing key, the
					// indexer stores the value and the loop continues with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
			{
				return;
			}

			// Non-element nodes are ignored. Each element becomes a child and consumes its own
			// subtree, so the next end tag reached belongs to this element.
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
			// If tDn is null, string.Format inserts nothing, giving "rtfabricResPol-[]".
			return string.Format("rtfabricResPol-[{0}]", tDn);
		}
		public string MakePDn()
		{

			// Returns the constant "None" whatever the fields hold.
			return string.Format("None");
		}
		public static string[] AccessPrivilege = {
			"aaa", "admin"
		};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Pattern for modTs: year-month-day, then T and hours:minutes:seconds, with optional
		/// milliseconds and an optional positive offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Status may list created, modified or deleted up to three times, comma-separated, e.g.
		/// "created,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fabricSecRelnHolder","unspecified" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("CommRtResPol", "commRtResPol", "rtfabricResPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[] { "aaa", "admin" }, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
	}
}
