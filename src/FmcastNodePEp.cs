using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Class that defines fmcastNodePEp managed object. 
	/// </summary>
	public class FmcastNodePEp : ManagedObject {
		private string childAction;
		private string descr;
		private string id;
		private string lcOwn;
		private string modTs;
		private string name;
	
		#region Mask Init

		/// <summary>
		/// The mask sets the lowest four bits, 0b1111 = 15. MarkDirty stores exactly this value in
		/// dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0b000000000000001111;
		 /// <summary>
		 /// Used to mark all fields of this MO dirty.
		 /// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#endregion


		#region Constructors	

		private static Dictionary<string, int> fieldIndex = null;
		
		public FmcastNodePEp() {
		}
		
        public FmcastNodePEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		#endregion Constructors

		#region Getters and Setters

		protected internal string ChildAction{
			get { return childAction; }
		}

		/// Description
		public string Descr{
			get { return descr; }
		}

		/// Id
		public string Id{
			get { return id; }
		}

		/// Owner tag for an object with multiple owners.
		public string LcOwn{
			get { return lcOwn; }
		}

		/// Modification time, recognized only in atomic and read-only trees.
		public string ModTs{
			get { return modTs; }
		}

		/// Name
		public string Name{
			get { return name; }
		}

		#endregion Getter And Setter
		
		#region Child Management methods

		/// <summary>
		/// The method to add child to the inner child list of this ManageObject. 
		/// This method is called by the init method of each ManageObject.
		/// </summary>
		public void AddChild(ManagedObject mo){
			child.Add(mo);
		}

		#endregion


		#region Xml Serialization methods

		/// <summary>
		/// Write current object to Xml file.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fmcastNodePEp", option);
		}
		
		/// <summary>
		/// Write current object to Xml file with customized element name.
		/// </summary>
		/// <param name="w">The xml writer.</param>
		/// <param name="localName">The custom xml tag.</param>
		/// <param name="option">Write xml option, by default it's <c>WriteXmlOption.All</c>, write everything. If such parameter is not sent, write everything.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			
			if (option == WriteXmlOption.All)  w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("id", id);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("name", name);
			// When rn is missing, it is rebuilt from the last dn segment. For example, dn
			// "uni/fabric/treepol/node-5" gives rn "node-5".
			if (option == WriteXmlOption.All)  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("status", status);
            // Children are written inside this element, so this call must stay between
            // WriteStartElement and WriteEndElement.
            childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Read current object from XmlReader. Used by SDK internal, not for user use.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement has to be read before the attribute loop, because MoveToNextAttribute
			// moves the reader onto an attribute node.
			bool empty = r.IsEmptyElement;
			
			SetHandle(Acihandle);
			
			// Attribute order matters for rn. If rn comes before dn and is empty, dn is still
			// unset, so rn stays empty.
			while(r.MoveToNextAttribute()) {
				try{
				switch(r.Name){														
					case "childAction": 
						childAction = r.Value;
						break;						
					case "descr": 
						descr = r.Value;
						break;						
					case "dn": 
						dn = r.Value;
						break;						
					case "id": 
						id = r.Value;
						break;						
					case "lcOwn": 
						lcOwn = r.Value;
						break;						
					case "modTs": 
						modTs = r.Value;
						break;						
					case "name": 
						name = r.Value;
						break;						
					case "rn": 
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;						
					case "status": 
						status = r.Value;
						break;		
					default: 
						// Unknown attributes are kept under a name with its first letter in upper
						// case.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;				
				}
				}
				catch(Exception e) {
					// A failed assignment falls back to storing the attribute as an extra
					// property.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}				
			}
			
			// A self-closing element has no children and no end tag, so reading further would
			// consume the nodes that follow it.
			if(empty) return;
			
			while(r.Read()) {			
				// End of current element
				if(r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				// Child element
				if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
				
							
				// The child element's name chooses the class to create. The result is added to
				// child before its own attributes and children are loaded.
				AciBase o = (AciBase)ClassFactory.CreateObject(r.Name);	
				child.Add(o);

				// The same handle is passed down so that each loaded child is bound to it.
				o.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
		#region Naming

		/// <summary>
		/// The method to get the RN without the parent Dn. Used for new Mo Creation. 
		/// </summary>
		public override string MakeRn() {
			// The rn follows the "node-{id}" pattern in Meta, so id 5 gives "node-5". A null id
			// gives "node-".
			return string.Format("node-{0}", id);
		}
		
		public string MakePDn() {
			// This is a fixed parent dn with no placeholders, so every instance reports the same
			// parent.
			string rslt = string.Format("uni/fabric/treepol");
			return rslt;
		}
		
		#endregion Naming
		#region Access control

		public static string[] AccessPrivilege = new string[]{"admin", "fabric-protocol-l3"};

		#endregion Access control

		#region MO Meta and Property Meta

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
		);
		/// <summary>
		/// id is the naming property, and its allowed range is 1 to 16000.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] { "1-16000" }
		);
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
		);

        /// <summary>
        /// The object is OutputOnly. FmcastNumTree and FmcastTreeEp are listed with it, and the
        /// privileges repeat AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FmcastNodePEp", "fmcastNodePEp", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FmcastNumTree", "FmcastTreeEp" }, new string[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
		);

		#endregion MO Meta and Property Meta
	}
}
