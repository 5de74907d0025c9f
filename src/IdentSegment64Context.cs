/*
 * Models a record holding from, to, id, profile, ownership and timestamp strings, read from and
 * written to XML in the same way as IdentSegment64 but with fewer attributes. LoadFromXml fills
 * the fields from attributes and then builds child objects through ClassFactory. WriteXml writes
 * the attributes followed by the children. The properties only read fields. Unlike IdentSegment64,
 * it has no MakeRn, its Meta marks From and To ReadOnly, and it gives identSegment64 where
 * IdentSegment64's Meta has its seg64-{from}-{to} pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class IdentSegment64Context : ManagedObject
	{
		public IdentSegment64Context()
		{
		}
	
		/// <summary>
		/// Sets the parent link before registering with the parent, so the link exists once the
		/// parent holds the object.
		/// </summary>
		public IdentSegment64Context(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		#region "Fields"
		
		private string childAction;
		private ulong from;
		private uint id;
		private string lcOwn;
		private string modTs;
		private string profile;
		private ulong to;
		private const uint FLD_MASK0 = 15u;

		#endregion
		
		#region "Public Properties"
		
		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 (the low four bits) rather than adding to it.
		/// </summary>
		public override void MarkDirty()
		{
			 this.dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		// Property ChildAction is Internal
		
		public ulong From
		{
			get { return from; }
		}
		public uint Id
		{
			get { return id; }
		}
		public string LcOwn
		{
			get { return lcOwn; }
		}
		public string ModTs
		{
			get { return modTs; }
		}
		public string Profile
		{
			get { return profile; }
		}
		public ulong To
		{
			get { return to; }
		}

		#endregion
		
		#region "Methods"
		
		public void AddChild(ManagedObject mo)
		{
			// Only appends to the child list; mo's parent link is left as it was.
			this.child.Add(mo);
		}
		// MO has no properties with AccessType WriteOnly
		
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			// The element name matches the second argument of Meta.
			WriteXml(w, "identSegment64Context", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
				// A clean object under Dirty writes nothing, and its children are skipped too.
				if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
					return;
				}
				// Attributes are written only under All. Any other option writes a bare element
				// plus the children, with the same option passed down.
				w.WriteStartElement(localName);
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("childAction", childAction);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dn", dn);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("from", XmlConvert.ToString(from));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("id", XmlConvert.ToString(id));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("lcOwn", lcOwn);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("modTs", modTs);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("profile", profile);
				}
				if (option == WriteXmlOption.All) {
					// When rn is empty and dn is set, rn is derived from dn, stripping through the
					// last slash outside square brackets. So "a/b" gives "b", and a dn with no
					// slash is kept whole.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("status", status);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("to", XmlConvert.ToString(to));
				}
				childWriteXml(w, option);
				w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving onto the attributes, where IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute()) {
				// A value XmlConvert cannot parse, such as id "-1", is stored raw in xtraProperty
				// by the catch, and the field keeps its previous value.
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "from":
							from = XmlConvert.ToUInt64(r.Value);
							break;
						case "id":
							id = XmlConvert.ToUInt32(r.Value);
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "profile":
							profile = r.Value;
							break;
						case "rn":
							// Derives rn from dn only if dn was already set, for example by a dn
							// attribute earlier in this element.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "to":
							to = XmlConvert.ToUInt64(r.Value);
							break;
						default:
							// Unknown names are keyed through Utils.FirstCharUpper. If Add throws,
							// the catch assigns through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no end tag, so returning here keeps the parent's nodes unread.
			if (isEmpty) {
				return;
			}
			
			// Non-element nodes are skipped. Each child element is created from its tag name and
			// loads itself from the same reader. The first EndElement seen closes this element if
			// each child stops at its own end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase _childMo =ClassFactory.CreateObject(r.Name);
				child.Add(_childMo);
				_childMo.LoadFromXml(r, Acihandle);
			}
		}

        #region "Naming"
        
        public string MakePDn()
        {
            // string.Format with no arguments returns the text as is, so the result is always
            // "None".
            return string.Format("None");
        }

        #endregion // Naming
        
        #region "Access Privilege String"
        public static string[] AccessPrivilege = { "admin" };
        #endregion // Access Privilege String

		#endregion
		
		#region "Meta information"
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { },new string[] {"0-4294967295"});
		/// <summary>
		/// From, To and Id are ReadOnly here, whereas IdentSegment64 marks From and To as Naming
		/// and Id as CreateOnly.
		/// </summary>
		public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta("Profile", "profile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "large", "medium", "small" },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { },new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows comma-joined created, modified
		/// and deleted, as in "created,deleted", or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },new string[] {"0-4294967295"});

		/// <summary>
		/// Lists nine property metas and an empty list in the place where IdentSegment64 passes
		/// FaultInst.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentSegment64Context", "identSegment64Context", "identSegment64", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new[] { "admin" }, new[] { DnMeta, FromMeta, IdMeta, LcOwnMeta, ModTsMeta, ProfileMeta, RnMeta, StatusMeta, ToMeta });

		#endregion
	}
}
