/*
 * Holds one managed object whose relative name is "eobc-" followed by a numeric id, along with
 * static metadata for its properties, allowed values and required privileges. LoadFromXml fills an
 * instance from an XmlReader: it stores known attributes in fields, keeps the rest in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml turns the same fields and
 * children back into one element. The getters only read fields, so within this class values change
 * only through LoadFromXml.
 */
namespace Calranex.Aci
{
	using System.Text.RegularExpressions;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml;	
	
	public class EqptEobcP : ManagedObject {  
		private string childAction;

		private string descr;

		private uint id;

		private string modTs;

		private string type;

		/// <summary>
		/// All four low bits are set, and MarkDirty assigns this whole value to dirtyMask0 rather
		/// than setting single bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xfU;
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
 
		/// <summary>
		/// Id is the naming property, and its value fills the {id} slot of the "eobc-{id}" template
		/// in Meta and in MakeRn. Its declared range is 0 to 127.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-127" });
 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
 
		/// <summary>
		/// Accepts up to three comma-separated words from created, modified and deleted, such as
		/// "created,modified". The empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
 
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","eobc","extchfp","extchhp","fab","leaf","mgmt","unknown" }, new string[] { "0-4294967295" });

		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEobcP", "eqptEobcP", "eobc-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EqptLPort" }, new string[] { "access-equipment","admin","fabric-equipment" }, new AciPropertyMeta[] { EqptEobcP.DescrMeta,EqptEobcP.DnMeta,EqptEobcP.IdMeta,EqptEobcP.ModTsMeta,EqptEobcP.RnMeta,EqptEobcP.StatusMeta,EqptEobcP.TypeMeta });
		public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };


		public EqptEobcP() {
		}

		/// <summary>
		/// Links the object to pMo in both directions: it records pMo as its parent, then pMo adds
		/// it as a child. A null pMo fails by the AddManagedObject call at the latest.
		/// </summary>
		public EqptEobcP(ManagedObject pMo)  {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()  {
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { 
			get {
				return this.childAction;
			}
		}

		public string Descr { 
			get {
				return this.descr;
			}
		}

		public uint Id { 
			get {
				return this.id;
			}
		}

		public string ModTs { 
			get {
				return this.modTs;
			}
		}

		public string Type { 
			get {
				return this.type;
			}
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  {
			this.WriteXml(w, "eqptEobcP", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object writes nothing, not even its children. A dirty one still
			// gets its element and children, but every attribute below is guarded by All, so the
			// element carries none.
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("descr", this.descr);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option==WriteXmlOption.All) {
				// When rn is unset but dn is known, rn is derived from dn by dropping everything
				// up to the last slash outside square brackets. The balancing group d tracks
				// bracket depth. For example, "sys/ch/eobc-3" gives "eobc-3", and "sys/ch/[a/b]"
				// gives "[a/b]".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("type", this.type);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)  {
            // IsEmptyElement must be read before the attribute loop, because the reader reports
            // false once it sits on an attribute. Without this, a self-closing element would enter
            // the child loop and read past its own end.
            bool frankISEE = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())  {
				try {
					switch (r.Name)  {
						case "childAction": {
							this.childAction = r.Value;
							break;
						}
						case "descr": {
							this.descr = r.Value;
							break;
						}
						case "dn": {
							this.dn = r.Value;
							break;
						}
						case "id": {
							// XmlConvert.ToUInt32 throws on non-numeric text or values above the
							// uint range. The catch then stores the raw text in xtraProperty, and
							// id keeps its previous value.
							this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						}
						case "modTs": {
							this.modTs = r.Value;
							break;
						}
						case "rn": {
							// The dn fallback works only if dn appeared earlier in the element,
							// since attributes are read in document order. If rn is empty and
							// comes before dn, it is stored as empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						}
						case "status": {
							this.status = r.Value;
							break;
						}
						case "type": {
							this.type = r.Value;
							break;
						}
                     default:
                        // Unrecognised attributes are kept under their name as transformed by
                        // Utils.FirstCharUpper. If Add throws, the catch stores the value through
                        // the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
				} catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            if (frankISEE) return;
            // The first end element ends the load, and non-element nodes are skipped. Each child
            // element becomes an object created by ClassFactory from the element name.
            while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				else {
					var childObject = (AciBase)ClassFactory.CreateObject(r.Name);
					this.child.Add(childObject);
					childObject.LoadFromXml(r, Acihandle);
				}
			}
		}
		
		public override string MakeRn()  {
			// Builds the relative name from id alone, so id 3 gives "eobc-3", matching the
			// template in Meta.
			return string.Format("eobc-{0}",this.id.ToString());
		}

		public string MakePDn()  {
            return string.Format("None");
		}

	}

}
