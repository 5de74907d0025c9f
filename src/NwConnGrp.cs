/*
 * Holds one nwConnGrp object as string fields, with static metadata for each property and for the
 * class. LoadFromXml reads attributes into the fields in document order, sends unknown ones to
 * xtraProperty, then recursively loads nested elements as children through ClassFactory. WriteXml
 * writes the attributes back only under WriteXmlOption.All and hands the children to
 * childWriteXml. The code follows NdInst's, apart from the property set, the element name and the
 * parent path.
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
	/// <summary>
	/// MakePDn gives 'sys' and Meta a fixed rn of 'conng'. NwPathEp, which appears in Meta's first
	/// name list, returns sys/conng from its own MakePDn.
	/// </summary>
	public class NwConnGrp : ManagedObject {
	#region NWNodeHelpers
		const UInt32 FLD_MASK0 = 0xF;
		static Dictionary<string,int> fieldIndex;
		
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
	#endregion
	#region NWPropsMethods
		public static string[] AccessPrivilege = new string[] { 
			"admin",
		};
		
		/// <summary>
		/// Descr allows up to 128 characters drawn from letters, digits, space and the listed
		/// punctuation; double and single quotes, angle brackets, equals, caret, backtick and
		/// square brackets are outside the set.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {
			"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},new string[] {
			"0-4294967295",}); 
		
		/// <summary>
		/// The pattern expects a four-digit year, month 01-12, day 00-31, a T, hour 00-23, then
		/// minutes and seconds, with optional three-digit milliseconds and an optional +HH:MM
		/// offset; only a plus sign is allowed before the offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {
			"defaultValue","never",},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		/// <summary>
		/// Name is ReadWrite here, unlike NdInst's CreateOnly Name, yet the class exposes only a
		/// getter and assigns name solely in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,1,128,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {
			"0-4294967295",}); 
		
	#endregion // end of NWPropsMethods
	#region NWMetaMethods
		/// <summary>
		/// The property list is alphabetical by XML name, matching WriteXml's attribute order;
		/// childAction is handled in both directions but has no meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("NwConnGrp", "nwConnGrp", "conng",
				_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
				"FaultCounts","HealthInst","NwPathEp",}, new string[] {
				"admin",}, new AciPropertyMeta[] {
				// meta list below is already in the right order by declaration
				DescrMeta,
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				MonPolDnMeta,
				NameMeta,
				RnMeta,
				StatusMeta,
		});
	#endregion // end of NWMetaMethods
	#region NWRnMethods
	#endregion
	#region NWPDnMethods
		public string MakePDn() {
			// This is a constant, so the parent path does not depend on any field.
			return string.Format(@"sys");
		}
	#endregion
	#region NWDataMembersCtors
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		
		public NwConnGrp() 
			: base() {}
	#endregion
	#region NWMOMethods
		/// <summary>
		/// The object is linked in both directions, with its parent set first and then its
		/// registration on pMo. A null pMo leads to an exception, at the latest when
		/// AddManagedObject is called.
		/// </summary>
		public NwConnGrp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Unlike the other getters, ChildAction is visible only to derived types and to the same
		/// assembly.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public string Descr { get { return descr; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		public string Name { get { return name; } }
		/// <summary>
		/// Appends straight to child without calling SetParentManagedObject on mo, unlike the pMo
		/// constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add(mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "nwConnGrp", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A clean object produces no element at all in Dirty mode, so its children are skipped
			// as well.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Children have to follow the attributes, because XmlWriter cannot add attributes to
			// an element once child content has been written.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override	void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured while the reader is still on the element, since IsEmptyElement is false on
			// attribute nodes.
			var isEmtpy = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
                    switch (r.Name) {
       			    case "childAction":
       			          { this.childAction = r.Value; break; }
       			    case "descr":
       			          { this.descr = r.Value; break; }
       			    case "dn":
       			          { this.dn = r.Value; break; }
       			    case "lcOwn":
       			          { this.lcOwn = r.Value; break; }
       			    case "modTs":
       			          { this.modTs = r.Value; break; }
       			    case "monPolDn":
       			          { this.monPolDn = r.Value; break; }
       			    case "name":
       			          { this.name = r.Value; break; }
       			    case "rn":
       			          { this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; }
       			    case "status":
       			          { this.status = r.Value; break; }
					    default: 
						    // Unrecognised attributes are stored under the name returned by
						    // Utils.FirstCharUpper, not under the raw XML name.
						    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
				            break;
                    }
               } catch {
					    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
			}
			if(!isEmtpy) {
				// Stops at the first EndElement reached, which is this element's own end tag
				// provided each child has read through its own.
				while(r.Read()) {
					if(r.NodeType == XmlNodeType.EndElement) break;
					if(r.NodeType != XmlNodeType.Element) continue;
					AciBase c = ClassFactory.CreateObject(r.Name);
					child.Add(c);
					c.LoadFromXml(r, Acihandle);
				}
			}
		}
	#endregion
	}
}
