/*
 * Models the container object, rn "tscont" under "uni/fabric", whose parent dn DbgexpTechSupData
 * uses. No property has a setter, so fields are filled only by LoadFromXml, which parses the same
 * way as DbgexpTechSupData: known attributes go to fields, anything else or anything that throws
 * goes to xtraProperty, and child elements are built through ClassFactory. WriteXml writes the
 * attributes only under WriteXmlOption.All.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.Text.RegularExpressions; 

	public class DbgexpTechSupDataCont : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;

		/// <summary>
		/// Sets the four low bits (dn, rn, status, extra properties); WriteXml here tests none of
		/// them, so the mask matters only through the IsDirty check.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public DbgexpTechSupDataCont() : base() {
		}
		/// <summary>
		/// Records pMo as the parent first, then registers this object with it.
		/// </summary>
		public DbgexpTechSupDataCont(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		/// <summary>
		/// Has no setter even though NameMeta marks it ReadWrite, so the name changes only through
		/// LoadFromXml.
		/// </summary>
		public string Name {
			get {
				return this.name;
			}
		}

		
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "dbgexpTechSupDataCont", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// For any option other than All every attribute line below is skipped, so a Dirty pass
			// on a dirty object writes a bare element holding only what childWriteXml emits.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
			// An empty rn with a set dn is derived by cutting dn at its last '/' outside square
			// brackets, e.g. "uni/fabric/tscont" gives "tscont".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			this.childWriteXml(w, option);
			w.WriteEndElement();;
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop, since IsEmptyElement reflects the element only
			// while the reader is positioned on it.
			Boolean is_empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			
			// Attributes
			while (r.MoveToNextAttribute()) {
				// If anything in the switch throws, the attribute is kept raw in xtraProperty
				// through the indexer, which sets the key instead of adding it.
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "name": name = r.Value; break;
						// Reads this.dn as already parsed, so if rn precedes dn in the attributes
						// an empty rn stays empty.
						case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			if (is_empty) return;
			
			// Child handling
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) {
				   continue;
				}
				AciBase _Child = ClassFactory.CreateObject(r.Name);
				child.Add(_Child);
				_Child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// With the rn "tscont" the full dn becomes "uni/fabric/tscont", the value
		/// DbgexpTechSupData.MakePDn returns.
		/// </summary>
		public string MakePDn() {
			return string.Format("uni/fabric");
		}

		public static string[] AccessPrivilege = {"admin"};
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn pattern has no property placeholder, unlike "tsd-{feature}", so this container's
		/// rn is the constant "tscont".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpTechSupDataCont",  "dbgexpTechSupDataCont", "tscont", 
			_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[] {"DbgexpRtData", "DbgexpRtDbgrTechSupDataContRel", "DbgexpTechSupData"}, 
			new string[] {"admin"},
			new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
			
		private const UInt32 FLD_MASK0 = 0xfu;

	}
}
