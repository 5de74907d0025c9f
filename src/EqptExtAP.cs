/*
 * Models one managed object named "eaport-" plus a numeric id. Beyond the usual description,
 * timestamp, type and status, it also carries an ownership value and an operational state. Static
 * AciPropertyMeta entries describe each property's pattern or allowed words, and Meta gathers all
 * nine with the naming template and required privileges. LoadFromXml reads attributes into fields
 * and child elements into ClassFactory objects, and WriteXml writes them back in a fixed attribute
 * order followed by the children.
 */
namespace Calranex.Aci
{
	using System.Text.RegularExpressions;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml;	
	
	public class EqptExtAP : ManagedObject {  
		private string childAction;

		private string descr;

		private uint id;

		private string lcOwn;

		private string modTs;

		private string operSt;

		private string type;

		/// <summary>
		/// Set to 0xf. MarkDirty assigns the whole mask at once, regardless of which field changed.
		/// </summary>
		private const uint FLD_MASK0 = 0xfU;
		
		/// <summary>
		/// Accepts at most 128 characters drawn from letters, digits, space and the listed
		/// punctuation. Quotes, angle brackets and several other symbols are not in the set.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
 
		/// <summary>
		/// The naming property, declared in the range 0 to 127. Its value alone determines the
		/// "eaport-{id}" relative name.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-127" });
 
		/// <summary>
		/// LcOwn is read-only and limited to the listed owner words, such as "local", "policy" or
		/// "replica".
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
 
		/// <summary>
		/// OperSt is read-only and limited to the listed states, from "ok" and "shut" to "fail",
		/// "mismatch", "absent" and "unknown".
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "absent","defaultValue","fail","mismatch","ok","shut","unknown" }, new string[] { "0-4294967295" });
 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
 
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
 
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","eobc","extchfp","extchhp","fab","leaf","mgmt","unknown" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists all nine property metas in the same alphabetical order in which WriteXml emits the
		/// attributes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptExtAP", "eqptExtAP", "eaport-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EqptLPort" }, new string[] { "access-equipment","admin","fabric-equipment" }, new AciPropertyMeta[] { EqptExtAP.DescrMeta,EqptExtAP.DnMeta,EqptExtAP.IdMeta,EqptExtAP.LcOwnMeta,EqptExtAP.ModTsMeta,EqptExtAP.OperStMeta,EqptExtAP.RnMeta,EqptExtAP.StatusMeta,EqptExtAP.TypeMeta });
		public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };


		public EqptExtAP() {
		}

		/// <summary>
		/// Sets the parent first, then asks pMo to add this object, so the link exists on both
		/// sides after construction.
		/// </summary>
		public EqptExtAP(ManagedObject pMo)  {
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

		public string OperSt { 
			get {
				return this.operSt;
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
			this.WriteXml(w, "eqptExtAP", option);
		}

		/// <summary>
		/// The Dirty option returns early for clean objects. Otherwise an element is always
		/// produced, and attributes appear only under All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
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
				// lcOwn and operSt are written as plain strings, so no check against their allowed
				// lists is made on output.
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("operSt", this.operSt);
			}
			if (option==WriteXmlOption.All) {
				// If rn is empty but dn is set, writes the part of dn after its last slash that is
				// not inside square brackets. For example, "x/[p/q]/eaport-2" gives "eaport-2".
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
            // Must be read before MoveToNextAttribute, because on an attribute node this property
            // is false. A self-closing element then returns before the child loop.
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
							// Invalid or out-of-range numbers throw here. The catch then keeps the
							// original text in xtraProperty, and id keeps its earlier value.
							this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						}
						case "lcOwn": {
							this.lcOwn = r.Value;
							break;
						}
						case "modTs": {
							this.modTs = r.Value;
							break;
						}
						case "operSt": {
							this.operSt = r.Value;
							break;
						}
						case "rn": {
							// The fallback needs dn to be set already, so it applies only when dn
							// precedes rn in the element. Otherwise the empty value is stored.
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
                        // Any other attribute, including one whose name differs only in case from
                        // a known one, goes to xtraProperty.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
				} catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            if (frankISEE) return;
            // Text, comments and whitespace are ignored, and the first end element stops the load.
            while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				else {
					// The element name chooses the class through ClassFactory, and the child then
					// reads from the same reader with the same handle.
					var childObject = (AciBase)ClassFactory.CreateObject(r.Name);
					this.child.Add(childObject);
					childObject.LoadFromXml(r, Acihandle);
				}
			}
		}
		
		public override string MakeRn()  {
			// Formats id as decimal text, so id 7 gives "eaport-7", matching the template in Meta.
			return string.Format("eaport-{0}",this.id.ToString());
		}

		public string MakePDn()  {
            return string.Format("None");
		}

	}

}
