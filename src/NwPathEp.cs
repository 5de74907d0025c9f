/*
 * Holds one nwPathEp object. Of NdInst, NwConnGrp and NwPathEp, this is the only class with a
 * naming property, Id, which MakeRn places inside its rn. LoadFromXml fills the fields from XML
 * attributes, while id can also come directly from the two-argument constructor. WriteXml writes
 * the fields and children back out. When no rn was loaded, WriteXml derives rn from dn with a
 * bracket-aware regex.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	#region NWTypedef
	#endregion
	#region NW
	#endregion
	public class NwPathEp : ManagedObject {
	#region NWNodeHelpers
		const UInt32 FLD_MASK0 = 0xF;
		static Dictionary<string,int> fieldIndex;
		
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
	#endregion
	#region NWPropsMethods
		public static string[] AccessPrivilege = new string[] { 
			"admin",
		};
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta FabricPathDnMeta = new AciPropertyMeta("FabricPathDn","fabricPathDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		/// <summary>
		/// Id is the only Naming property here, and it is the value MakeRn puts between the
		/// brackets of path-[...].
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {
			"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {
			"defaultValue","never",},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,1,128,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		/// <summary>
		/// The value must be 'unknown' or one of vlan-, vxlan- or nvgre- followed by a number
		/// without a leading zero: 'vlan-100' matches, 'vlan-0' does not.
		/// </summary>
		public static readonly AciPropertyMeta NativeEncapMeta = new AciPropertyMeta("NativeEncap","nativeEncap",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {
			"0-4294967295",}); 
		
	#endregion // end of NWPropsMethods
	#region NWMetaMethods
		/// <summary>
		/// The rn template path-{[Id]} corresponds to MakeRn's path-[{0}] with id filled in.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("NwPathEp", "nwPathEp", "path-{[Id]}",
				_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
				"FaultCounts","FaultInst","HealthInst","NwRsPathToIf","NwRtDyPathAtt","NwRtEpDefToPathEp","NwRtPathDomAtt","NwRtStPathAtt",}, new string[] {
				"admin",}, new AciPropertyMeta[] {
				// meta list below is already in the right order by declaration
				DescrMeta,
				DnMeta,
				FabricPathDnMeta,
				IdMeta,
				LcOwnMeta,
				ModTsMeta,
				MonPolDnMeta,
				NameMeta,
				NativeEncapMeta,
				RnMeta,
				StatusMeta,
		});
	#endregion // end of NWMetaMethods
	#region NWRnMethods
		/// <summary>
		/// For id 'eth1/1' this gives 'path-[eth1/1]'; a null id gives 'path-[]', because
		/// string.Format renders null as an empty string.
		/// </summary>
		public override string MakeRn() {
			return string.Format(@"path-[{0}]", id);
		}
	#endregion
	#region NWPDnMethods
		public string MakePDn() {
			// A constant, so the parent path is sys/conng whatever id holds; this matches
			// NwConnGrp's 'sys' parent plus its 'conng' rn.
			return string.Format(@"sys/conng");
		}
	#endregion
	#region NWDataMembersCtors
		private string childAction;
		private string descr;
		private string fabricPathDn;
		/// <summary>
		/// Assigned either by the two-argument constructor or by an id attribute in LoadFromXml;
		/// the other fields come only from XML.
		/// </summary>
		private string id;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string nativeEncap;
		
		public NwPathEp() 
			: base() {}
	#endregion
	#region NWMOMethods
		public NwPathEp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// id is assigned after AddManagedObject returns, so any code that runs inside that call
		/// still sees id as null.
		/// </summary>
		public NwPathEp(ManagedObject pMo,string id) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.id = id;
		}
		
		protected internal string ChildAction { get { return childAction; } }
		public string Descr { get { return descr; } }
		public string FabricPathDn { get { return fabricPathDn; } }
		public string Id { get { return id; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		public string Name { get { return name; } }
		public string NativeEncap { get { return nativeEncap; } }
		public void AddChild(ManagedObject mo) { child.Add(mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "nwPathEp", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A clean object writes nothing in Dirty mode, and a dirty one writes a bare element
			// with no attributes, followed by its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("fabricPathDn", fabricPathDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", id);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("nativeEncap", nativeEncap);
			// Here the rn is taken from dn, not from MakeRn.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override	void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before MoveToNextAttribute, since IsEmptyElement reads false once the
			// reader is on an attribute.
			var isEmtpy = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				// If anything in the switch throws, including the Add call in the default branch,
				// the catch writes the value through the xtraProperty indexer instead.
				try {
                    switch (r.Name) {
       			    case "childAction":
       			          { this.childAction = r.Value; break; }
       			    case "descr":
       			          { this.descr = r.Value; break; }
       			    case "dn":
       			          { this.dn = r.Value; break; }
       			    case "fabricPathDn":
       			          { this.fabricPathDn = r.Value; break; }
       			    // Loading id does not rebuild rn; rn comes only from an rn attribute or, when
       			    // that is empty, from a dn that was read earlier.
       			    case "id":
       			          { this.id = r.Value; break; }
       			    case "lcOwn":
       			          { this.lcOwn = r.Value; break; }
       			    case "modTs":
       			          { this.modTs = r.Value; break; }
       			    case "monPolDn":
       			          { this.monPolDn = r.Value; break; }
       			    case "name":
       			          { this.name = r.Value; break; }
       			    case "nativeEncap":
       			          { this.nativeEncap = r.Value; break; }
       			    // The derivation depends on attribute order: if rn appears before dn and is
       			    // empty, rn keeps the empty value.
       			    case "rn":
       			          { this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; }
       			    case "status":
       			          { this.status = r.Value; break; }
					    default: 
						    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
				            break;
                    }
               } catch {
					    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
			}
			if(!isEmtpy) {
				// Non-element nodes are skipped, and the first EndElement, this element's own end
				// tag, stops the loop.
				while(r.Read()) {
					if(r.NodeType == XmlNodeType.EndElement) break;
					if(r.NodeType != XmlNodeType.Element) continue;
					AciBase c = ClassFactory.CreateObject(r.Name);
					// Each child is created from its element name and receives the same handle
					// before loading itself.
					child.Add(c);
					c.LoadFromXml(r, Acihandle);
				}
			}
		}
	#endregion
	}
}
