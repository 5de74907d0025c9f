/*
 * Holds one dbgOGACB0 object: an admin state, an operational state, a lifecycle owner and several
 * timestamp strings, copied to and from XML. LoadFromXml fills the private fields and the
 * inherited dn, rn and status from an element's attributes, then creates one child through
 * ClassFactory for each nested element. WriteXml emits the same attributes and hands nested output
 * to childWriteXml. The static metadata gives each property's access type, named values and
 * pattern, and only the parent-taking constructor links the object into a tree.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.Runtime;
using System.Security.Permissions;

namespace Calranex.Aci
{
	public class DbgOGACB0 : ManagedObject
	{
		public DbgOGACB0():base(){}
		/// <summary>
		/// Sets the parent link first and then registers with pMo; pMo is dereferenced here, so a
		/// null parent ends in an exception.
		/// </summary>
		public DbgOGACB0(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#region private fields
		/// <summary>
		/// These fields are assigned only in LoadFromXml, so they stay null until an element has
		/// been loaded.
		/// </summary>
		private string adminSt;
		private string childAction;
		private string clrTS;
		private string colTS;
		private string dsTS;
		private string enTS;
		private string lcOwn;
		private string modTs;
		private string operSt;
		private const uint FLD_MASK0 = 0xF;
		#endregion

		public static string[] AccessPrivilege = new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
		
		
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Cleared", "Disabled", "Enabled", "defaultValue"}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, a two-digit day, a 24-hour time, an
		/// optional three-digit fraction and an optional offset that must start with a plus sign;
		/// colTS, dsTS, enTS and modTs use the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta ClrTSMeta = new AciPropertyMeta("ClrTS", "clrTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ColTSMeta = new AciPropertyMeta("ColTS", "colTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DsTSMeta = new AciPropertyMeta("DsTS", "dsTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EnTSMeta = new AciPropertyMeta("EnTS", "enTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"Cleared", "Disabled", "Enabled", "Unknown", "defaultValue", "failed"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});
		/// <summary>
		/// Status holds up to three of created, modified or deleted, joined by commas, for example
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
		/// <summary>
		/// Binds the XML name "dbgOGACB0" and rn "b0" to the eleven property metas; the class is
		/// OutputOnly even though AdminSt and Status are ReadWrite.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgOGACB0", "dbgOGACB0", "b0", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DbgAcPathRx", "DbgAcPathTx", "DbgDVPCPathRx", "DbgDVPCPathTx", "DbgSVPCPathRx", "DbgSVPCPathTx"}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[]{DbgOGACB0.AdminStMeta, DbgOGACB0.ClrTSMeta, DbgOGACB0.ColTSMeta, DbgOGACB0.DnMeta, DbgOGACB0.DsTSMeta, DbgOGACB0.EnTSMeta, DbgOGACB0.LcOwnMeta, DbgOGACB0.ModTsMeta, DbgOGACB0.OperStMeta, DbgOGACB0.RnMeta, DbgOGACB0.StatusMeta});

		/// <summary>
		/// Overwrites dirtyMask0 rather than combining bits, so whatever mask was set before
		/// becomes 0xF.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		#region Properties
		public string AdminSt
		{
			get
			{
				return this.adminSt;
			}
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		public string ClrTS
		{
			get
			{
				return this.clrTS;
			}
		}
		public string ColTS
		{
			get
			{
				return this.colTS;
			}
		}
		public string DsTS
		{
			get
			{
				return this.dsTS;
			}
		}
		public string EnTS
		{
			get
			{
				return this.enTS;
			}
		}
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		public string OperSt
		{
			get
			{
				return this.operSt;
			}
		}
		#endregion

		#region _ADD_CHILD_METHOD

		 /// <summary>
		 /// The hard cast throws InvalidCastException when mo is not an AciBase, and unlike the
		 /// constructor this does not set a parent link.
		 /// </summary>
		 public void AddChild(ManagedObject mo)
		 {
			this.child.Add((AciBase)mo);
		 }
		 #endregion //_ADD_CHILD_METHOD

		#region _WRITE_XML_METHOD

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dbgOGACB0", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unmarked object writes nothing at all: no element and no children.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is guarded by All, so with any other option the element is written
			// bare and only children can add content.
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("adminSt", this.adminSt);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("clrTS", this.clrTS);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("colTS", this.colTS);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dsTS", this.dsTS);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("enTS", this.enTS);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("operSt", this.operSt);
			}
			if (option == WriteXmlOption.All) {
			    // When rn is empty but dn is set, the pattern strips everything up to the last
			    // slash outside square brackets, using a balancing group to track bracket depth.
			    // For dn "ac/og/b0" the written rn is "b0"; for "x/p-[a/b]" it is "p-[a/b]"; a dn
			    // without such a slash is written unchanged.
			    w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("status", this.status);
			}
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		#endregion //_WRITE_XML_METHOD

		#region _READ_XML_METHOD

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Taken before moving to the attributes, because on an attribute node IsEmptyElement
			// reports false.
			bool IsEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// If any step throws, the catch stores the raw value in xtraProperty through its
				// indexer under the upper-cased name, replacing any earlier entry.
				try {switch(r.Name) {
					case "adminSt":
						this.adminSt = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "clrTS":
						this.clrTS = r.Value;
						break;
					case "colTS":
						this.colTS = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "dsTS":
						this.dsTS = r.Value;
						break;
					case "enTS":
						this.enTS = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "operSt":
						this.operSt = r.Value;
						break;
					case "rn":
						// The dn fallback works only if the dn attribute came earlier in the
						// element; attributes are read in document order, so otherwise an empty rn
						// stays empty.
						this.rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}}catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}
			// A self-closing element has no end tag to consume, so the reader is left on its last
			// attribute.
			if (IsEmptyElement) {
				return;
			}
			// Returns on the first end element, which is this element's own end tag as long as
			// each child consumes its subtree through its end tag, as this method does.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				switch (r.Name) {
				default:
					{
						// Every element name goes to ClassFactory.CreateObject; the child joins
						// the list before it loads itself with the same handle.
						AciBase child = ClassFactory.CreateObject(r.Name);
						this.child.Add(child);
						child.LoadFromXml(r, Acihandle);
						break;
					}
				}
			}
		}
		#endregion //_READ_XML_METHOD

        /// <summary>
        /// Returns the constant "ac/og" whatever this object holds; string.Format with no arguments
        /// just returns its format text.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("ac/og");
        }
	}
}
