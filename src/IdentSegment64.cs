/*
 * Models a segment bounded by two ulong values, from and to, along with sizes, a last-assigned
 * value and several state strings, and moves it to and from XML. LoadFromXml fills the private
 * fields from attributes, then builds child objects through ClassFactory and loads each from the
 * same reader. WriteXml writes the same attributes and then the children. MakeRn rebuilds the
 * relative name from from and to. Every public property only reads a field, so values change only
 * through LoadFromXml, while the static meta objects describe each property's type and access
 * kind.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class IdentSegment64 : ManagedObject
	{
		public IdentSegment64()
		{
		}
	
		/// <summary>
		/// Sets the parent link first and then registers this object with the parent, so the link
		/// already exists once the parent holds the object.
		/// </summary>
		public IdentSegment64(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		#region "Fields"
		
		private uint allocSize;
		private string childAction;
		private ulong from;
		private uint id;
		private uint instSize;
		private ulong lastAssigned;
		private string lcOwn;
		private string modTs;
		private string operSt;
		private string profile;
		private uint size;
		private ulong to;
		/// <summary>
		/// The value MarkDirty writes into dirtyMask0; 15 sets the low four bits of the mask.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		#endregion
		
		#region "Public Properties"
		
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any earlier mask
		/// value is replaced.
		/// </summary>
		public override void MarkDirty()
		{
			 this.dirtyMask0 = FLD_MASK0;
		}
		
		public uint AllocSize
		{
			get { return allocSize; }
		}
		// Property AllocSize is ReadOnly
		
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		// Property ChildAction is Internal
		
		public ulong From
		{
			get { return from; }
		}
		// Property From is Naming
		
		public uint Id
		{
			get { return id; }
		}
		public uint InstSize
		{
			get { return instSize; }
		}
		// Property InstSize is ReadOnly
		
		public ulong LastAssigned
		{
			get { return lastAssigned; }
		}
		// Property LastAssigned is ReadOnly
		
		public string LcOwn
		{
			get { return lcOwn; }
		}
		// Property LcOwn is ReadOnly
		
		public string ModTs
		{
			get { return modTs; }
		}
		// Property ModTs is ReadOnly
		
		public string OperSt
		{
			get { return operSt; }
		}
		// Property OperSt is ReadOnly
		
		public string Profile
		{
			get { return profile; }
		}
		// Property Profile is ReadOnly
		
		public uint Size
		{
			get { return size; }
		}
		// Property Size is ReadOnly
		
		public ulong To
		{
			get { return to; }
		}
		// Property To is Naming

		#endregion
		
		#region "Methods"
		
		public void AddChild(ManagedObject mo)
		{
			// Only appends to the child list. It does not call SetParentManagedObject on mo, so mo
			// keeps whatever parent link it already has.
			this.child.Add(mo);
		}
		// MO has no properties with AccessType WriteOnly
		
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			// Uses identSegment64 as the element name, the same string as the second argument of
			// Meta.
			WriteXml(w, "identSegment64", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
				// Under Dirty, a clean object writes nothing at all, not even an empty element,
				// and its children are skipped with it.
				if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
					return;
				}
				// Each attribute below is written only under WriteXmlOption.All. Under Dirty or
				// any other option, the element is written bare, and childWriteXml adds its
				// content with the same option passed down.
				w.WriteStartElement(localName);
				if (option == WriteXmlOption.All) {
					// Numbers are written through XmlConvert, which matches the
					// XmlConvert.ToUInt32 and ToUInt64 parsing in LoadFromXml.
					w.WriteAttributeString("allocSize", XmlConvert.ToString(allocSize));
				}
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
					w.WriteAttributeString("instSize", XmlConvert.ToString(instSize));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("lastAssigned", XmlConvert.ToString(lastAssigned));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("lcOwn", lcOwn);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("modTs", modTs);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("operSt", operSt);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("profile", profile);
				}
				// The regex uses balancing groups: each [ pushes d, each ] pops it, and the final
				// slash must be reached with d empty. Slashes inside square brackets therefore
				// never end the prefix, so dn "a/b[x/y]" gives "b[x/y]". A dn with no slash does
				// not match and comes back whole, and a non-empty rn is written as is.
				if (option == WriteXmlOption.All) {
					// When rn is empty but dn is set, rn is taken from dn. The pattern strips
					// everything up to the last slash, so dn "a/b/seg64-1-100" gives
					// "seg64-1-100".
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("size", XmlConvert.ToString(size));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("status", status);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("to", XmlConvert.ToString(to));
				}
				// Children come after every attribute because XmlWriter accepts attributes only
				// before element content.
				childWriteXml(w, option);
				w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be positioned on this element's start tag.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop because IsEmptyElement reports false once the reader
			// sits on an attribute. This saved value decides whether children are read.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute()) {
				// When XmlConvert throws on a bad value, such as allocSize "abc" or a from beyond
				// ulong range, the catch stores the raw string in xtraProperty and the typed field
				// keeps its previous value.
				try {
					switch (r.Name) {
						case "allocSize":
							allocSize = XmlConvert.ToUInt32(r.Value);
							break;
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
						case "instSize":
							instSize = XmlConvert.ToUInt32(r.Value);
							break;
						case "lastAssigned":
							lastAssigned = XmlConvert.ToUInt64(r.Value);
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "operSt":
							operSt = r.Value;
							break;
						case "profile":
							profile = r.Value;
							break;
						case "rn":
							// dn is used here only if it was already set, for example by a dn
							// attribute earlier in this element. If rn="" comes before dn and dn
							// is still empty, rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "size":
							size = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						case "to":
							to = XmlConvert.ToUInt64(r.Value);
							break;
						default:
							// An unknown name goes into xtraProperty under the key from
							// Utils.FirstCharUpper. If Add throws, the catch below assigns the
							// value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading further would consume
			// the parent's nodes.
			if (isEmpty) {
				return;
			}
			
			// Text, whitespace and comment nodes are skipped. The first EndElement seen ends this
			// element, provided each child's LoadFromXml stops at its own end tag.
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

        /// <summary>
        /// Formats both bounds in decimal to match the seg64-{from}-{to} pattern in Meta, so from 1
        /// and to 100 give "seg64-1-100".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("seg64-{0}-{1}", from.ToString(), to.ToString());
        }
        /// <summary>
        /// string.Format with no arguments returns the text unchanged, so this always yields
        /// "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion // Naming
        
        #region "Access Privilege String"
        public static string[] AccessPrivilege = { "admin" };
        #endregion // Access Privilege String

		#endregion
		
		#region "Meta information"
		
		/// <summary>
		/// In each entry, the second argument is the attribute name used by WriteXml and
		/// LoadFromXml, and the type argument matches the field's type.
		/// </summary>
		public static readonly AciPropertyMeta AllocSizeMeta = new AciPropertyMeta("AllocSize", "allocSize", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { },new string[] {"0-4294967295"});
		/// <summary>
		/// From and To are the only properties marked Naming, which fits their use in MakeRn and in
		/// the seg64-{from}-{to} pattern.
		/// </summary>
		public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta InstSizeMeta = new AciPropertyMeta("InstSize", "instSize", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastAssignedMeta = new AciPropertyMeta("LastAssigned", "lastAssigned", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string[] {"0-4294967295"});
		/// <summary>
		/// The ModTs pattern takes a date, a T, a 24-hour time, an optional three-digit fraction
		/// and an optional +hh:mm offset; it has no form for a minus offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "uninitialized" },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta("Profile", "profile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "large", "medium", "small" },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted joined by commas, such as "created,modified", and also matches an
		/// empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { },new string[] {"0-4294967295"});

		/// <summary>
		/// Ties together the class name, the element name and the rn pattern. It passes FaultInst
		/// in its own list and all fourteen property metas in the last array.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentSegment64", "identSegment64", "seg64-{from}-{to}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new [] { "FaultInst" }, new[] { "admin" }, new[] { AllocSizeMeta, DnMeta, FromMeta, IdMeta, InstSizeMeta, LastAssignedMeta, LcOwnMeta, ModTsMeta, OperStMeta, ProfileMeta, RnMeta, SizeMeta, StatusMeta, ToMeta });

		#endregion
	}
}
