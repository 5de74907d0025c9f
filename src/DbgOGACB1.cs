/*
 * Models a dbgOGACB1 record whose state lives only in strings: admin and operational states, a
 * lifecycle owner and clear, collect, disable, enable and modify timestamps. Reading goes
 * attribute by attribute into the fields, with unknown names kept in xtraProperty, and then
 * recursively into child objects built by ClassFactory. Writing mirrors this, emitting attributes
 * only for the All option and delegating nested elements to childWriteXml. The static metadata
 * records access rules, named values and patterns per property.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.Runtime;
using System.Security.Permissions;

namespace Calranex.Aci
{
	public class DbgOGACB1 : ManagedObject
	{
		public DbgOGACB1():base(){}
		/// <summary>
		/// pMo must not be null: it gets the parent link and then adds this object to its own
		/// collection.
		/// </summary>
		public DbgOGACB1(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#region private fields
		/// <summary>
		/// No setter or other assignment exists for these fields, so LoadFromXml is the only way to
		/// give them values.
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
		/// <summary>
		/// Four low bits set; MarkDirty copies this value in whole.
		/// </summary>
		private const uint FLD_MASK0 = 0xF;
		#endregion

		/// <summary>
		/// A public, non-readonly array holding the same names that Meta receives as its privilege
		/// list.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
		
		
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Cleared", "Disabled", "Enabled", "defaultValue"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Matches a date, a 24-hour time, optional milliseconds and an optional plus-only offset;
		/// the other timestamp metas repeat this pattern.
		/// </summary>
		public static readonly AciPropertyMeta ClrTSMeta = new AciPropertyMeta("ClrTS", "clrTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ColTSMeta = new AciPropertyMeta("ColTS", "colTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DsTSMeta = new AciPropertyMeta("DsTS", "dsTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EnTSMeta = new AciPropertyMeta("EnTS", "enTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Besides timestamps, modTs allows the named values "never" and "defaultValue".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"Cleared", "Disabled", "Enabled", "Unknown", "defaultValue", "failed"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
		/// <summary>
		/// The rn given here is "b1", which is also what the dn fallback yields for a dn ending in
		/// "/b1".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgOGACB1", "dbgOGACB1", "b1", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DbgAcPathRx", "DbgAcPathTx", "DbgDVPCPathRx", "DbgDVPCPathTx", "DbgSVPCPathRx", "DbgSVPCPathTx"}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[]{DbgOGACB1.AdminStMeta, DbgOGACB1.ClrTSMeta, DbgOGACB1.ColTSMeta, DbgOGACB1.DnMeta, DbgOGACB1.DsTSMeta, DbgOGACB1.EnTSMeta, DbgOGACB1.LcOwnMeta, DbgOGACB1.ModTsMeta, DbgOGACB1.OperStMeta, DbgOGACB1.RnMeta, DbgOGACB1.StatusMeta});

		/// <summary>
		/// Replaces the whole mask instead of OR-ing into it, so earlier bits are lost and the mask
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
		/// <summary>
		/// Hidden from outside code, yet still read from and written to XML as the childAction
		/// attribute.
		/// </summary>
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
		 /// Only appends to the child list; a non-AciBase argument makes the cast throw, and mo's
		 /// parent is left as it was.
		 /// </summary>
		 public void AddChild(ManagedObject mo)
		 {
			this.child.Add((AciBase)mo);
		 }
		 #endregion //_ADD_CHILD_METHOD

		#region _WRITE_XML_METHOD

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dbgOGACB1", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// An object that is not dirty produces no output in Dirty mode, and its children are
			// then skipped too.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);
			// Only All writes attributes; in Dirty mode a dirty object's element appears empty
			// apart from its children.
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
			    // An empty rn with a known dn is rebuilt by dropping the prefix up to the last
			    // slash at bracket depth zero: dn "ac/og/b1" gives "b1", and "q/r-[s/t]" gives
			    // "r-[s/t]" because the inner slash sits inside brackets.
			    w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			}
			if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("status", this.status);
			}
			// Passes the same option down, so each child applies its own dirty check.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		#endregion //_WRITE_XML_METHOD

		#region _READ_XML_METHOD

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first, since after MoveToNextAttribute the reader is on an attribute and
			// IsEmptyElement is false there.
			bool IsEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// A throwing step falls back to the catch, which stores the raw value under the
				// upper-cased name through the indexer, so a repeated name ends with its last
				// value.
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
						// Derives rn from dn only if dn was already read, which requires the dn
						// attribute to precede rn in the element.
						this.rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Unrecognised attribute names are stored with their first letter
						// upper-cased.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}}catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}
			// A self-closing element has no content or end tag, so the method stops here.
			if (IsEmptyElement) {
				return;
			}
			// Non-element nodes such as text or whitespace are skipped, and the first end element
			// reached is this element's closing tag, since each child consumes its own.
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
						// Any child element name is passed to ClassFactory.CreateObject, and the
						// new child is listed before loading its own attributes and children.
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
        /// The result is always "ac/og" and does not depend on dn, rn or any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("ac/og");
        }
	}
}
