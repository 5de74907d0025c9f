/*
 * Holds one fmcastNumTree managed object: six string attributes plus the inherited dn, rn and
 * status, filled by LoadFromXml and written back by WriteXml. LoadFromXml reads the attributes
 * first, then builds each child element through ClassFactory and recurses into it, so one reader
 * pass loads a whole subtree. WriteXml emits attributes only under the All option and hands
 * children to childWriteXml. The static AciPropertyMeta fields describe each attribute's access,
 * pattern and range, and Meta gathers them with the fixed relative name nTree and the required
 * privileges.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Class that defines fmcastNumTree managed object. 
	/// </summary>
	public class FmcastNumTree : ManagedObject {
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string num;
	
		#region Mask Init

		/// <summary>
		/// MarkDirty copies this value, 15 with the four lowest bits set, into the inherited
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
		
		public FmcastNumTree() {
		}
		
        /// <summary>
        /// Links both ways: it records pMo as the parent and registers this object in pMo. A null
        /// pMo cannot work, since AddManagedObject is called on it.
        /// </summary>
        public FmcastNumTree(ManagedObject pMo) {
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

		/// num
		public string Num{
			get { return num; }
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
			WriteXml(w, "fmcastNumTree", option);
		}
		
		/// <summary>
		/// Write current object to Xml file with customized element name.
		/// </summary>
		/// <param name="w">The xml writer.</param>
		/// <param name="localName">The custom xml tag.</param>
		/// <param name="option">Write xml option, by default it's <c>WriteXmlOption.All</c>, write everything. If such parameter is not sent, write everything.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option an object that is not dirty writes nothing, not even its
            // children. Under any option other than All, the element is written with no attributes
            // and only the children follow.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			
			if (option == WriteXmlOption.All)  w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("num", num);
			// When rn is empty but dn is set, the regex strips everything up to the last slash
			// outside square brackets. For example, "uni/fabric/treepol/nTree" gives "nTree", and
			// "topology/pod-1/node-[a/b]" gives "node-[a/b]", because the slash inside the
			// brackets leaves the balancing group open and is skipped.
			if (option == WriteXmlOption.All)  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("status", status);
            childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Read current object from XmlReader. Used by SDK internal, not for user use.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Saved before moving to the attributes, because IsEmptyElement reports false once the
			// reader sits on an attribute. The saved value later decides whether child elements
			// follow.
			bool empty = r.IsEmptyElement;
			
			SetHandle(Acihandle);
			
			// Each attribute is matched by its exact name. Names not listed fall through to the
			// extra properties.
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
					case "lcOwn": 
						lcOwn = r.Value;
						break;						
					case "modTs": 
						modTs = r.Value;
						break;						
					case "name": 
						name = r.Value;
						break;						
					case "num": 
						num = r.Value;
						break;						
					case "rn": 
						// This reads dn as it stands at this point, so rn is derived only if the
						// dn attribute came earlier. Otherwise an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;						
					case "status": 
						status = r.Value;
						break;		
					default: 
						// Unknown attributes are kept under their name with the first letter
						// capitalized, for example "foo" becomes "Foo". If Add throws, the catch
						// stores the value by index under the same key.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;				
				}
				}
				catch(Exception e) {
					// If an assignment throws, the attribute is stored as extra.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}				
			}
			
			// An empty element has no content and no end tag, so reading on would consume nodes
			// that belong to the parent.
			if(empty) return;
			
			// Loops until this element's end tag. Text and other non-element nodes are skipped.
			while(r.Read()) {			
				// End of current element
				if(r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				// Child element
				if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
				
							
				// The tag name picks the class to create. The cast throws if the created object is
				// not an AciBase.
				AciBase o = (AciBase)ClassFactory.CreateObject(r.Name);	
				child.Add(o);

				// The child consumes its own attributes, subtree and end tag, so the next Read
				// here lands on a sibling or on this element's end.
				o.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
		#region Naming
		
		public string MakePDn() {
			// Returns the fixed text "None" as the parent DN. The format call has no arguments to
			// insert.
			string rslt = string.Format("None");
			return rslt;
		}
		
		#endregion Naming
		#region Access control

		/// <summary>
		/// The same two privileges that Meta receives.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin", "fabric-protocol-l3"};

		#endregion Access control

		#region MO Meta and Property Meta

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" }
		);
		/// <summary>
		/// Unlike the other properties, Num is limited to the range 0 to 12, and defaultValue is
		/// its only named constant.
		/// </summary>
		public static readonly AciPropertyMeta NumMeta = new AciPropertyMeta("Num", "num", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] { "0-12" }
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
		);

        /// <summary>
        /// The relative name is the fixed text nTree with no naming property in it, and the list of
        /// child class names is empty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FmcastNumTree", "fmcastNumTree", "nTree", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, NumMeta, RnMeta, StatusMeta }
		);

		#endregion MO Meta and Property Meta
	}
}
