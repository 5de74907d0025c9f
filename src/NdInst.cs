/*
 * Represents one ndInst object as plain string fields, with static metadata for each property and
 * for the class itself. LoadFromXml fills the fields from an element's attributes in document
 * order and keeps unknown attributes in xtraProperty. It then creates and loads one child per
 * nested element through ClassFactory. WriteXml writes the same attributes back out under
 * WriteXmlOption.All and passes the children to childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	#region NDTypedef
	#endregion
	#region ND
	#endregion
	public class NdInst : ManagedObject {
	#region NDNodeHelpers
		const UInt32 FLD_MASK0 = 0xF;
		static Dictionary<string,int> fieldIndex;
		
		/// <summary>
		/// Assigns 0xF outright rather than OR-ing it in, so the four low bits of dirtyMask0 are
		/// set and any other bits are cleared.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
	#endregion
	#region NDPropsMethods
		/// <summary>
		/// These are the same five names as the privilege array passed to Meta below, but the two
		/// are separate arrays, so a change to one has to be repeated in the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { 
			"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",
		};
		
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt","adminSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {
			"defaultValue","disabled","enabled",},new string[] {
			"0-4294967295",}); 
		
		/// <summary>
		/// This is the only range in this class other than 0-4294967295.
		/// </summary>
		public static readonly AciPropertyMeta AgingIntvlMeta = new AciPropertyMeta("AgingIntvl","agingIntvl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {
			"defaultValue",},new string[] {
			"300-65535",}); 
		
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl","ctrl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"(stateful-ha){0,1}",new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {
			"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {
			"defaultValue","never",},new string[] {
			"0-4294967295",}); 
		
		/// <summary>
		/// Name is the only CreateOnly property here; Status is ReadWrite and every other property
		/// is ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.CreateOnly,1,128,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		/// <summary>
		/// The pattern allows up to five comma-terminated error tokens followed by an optional
		/// final one, so 'sock-err,ipc-err' matches as two tokens, and the empty string also
		/// matches.
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr","operErr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {
			"0-4294967295",}); 
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {
			"0-4294967295",}); 
		
	#endregion // end of NDPropsMethods
	#region NDMetaMethods
		/// <summary>
		/// The property list follows the XML attribute names alphabetically, which is the order
		/// WriteXml uses; childAction is written and read but has no entry here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("NdInst", "ndInst", "inst",
				_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
				"NdDom",}, new string[] {
				"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",}, new AciPropertyMeta[] {
				// meta list below is already in the right order by declaration
				AdminStMeta,
				AgingIntvlMeta,
				CtrlMeta,
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				NameMeta,
				OperErrMeta,
				RnMeta,
				StatusMeta,
		});
	#endregion // end of NDMetaMethods
	#region NDRnMethods
	#endregion
	#region NDPDnMethods
		public string MakePDn() {
			// With no placeholders and no arguments, string.Format returns the literal, so the
			// result is always sys/nd whatever the field values are.
			return string.Format(@"sys/nd");
		}
	#endregion
	#region NDDataMembersCtors
		/// <summary>
		/// All eight fields start null and are assigned only in LoadFromXml, when it meets the
		/// matching attribute name.
		/// </summary>
		private string adminSt;
		private string agingIntvl;
		private string childAction;
		private string ctrl;
		private string lcOwn;
		private string modTs;
		private string name;
		private string operErr;
		
		public NdInst() 
			: base() {}
	#endregion
	#region NDMOMethods
		public NdInst(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public string AdminSt { get { return adminSt; } }
		public string AgingIntvl { get { return agingIntvl; } }
		protected internal string ChildAction { get { return childAction; } }
		public string Ctrl { get { return ctrl; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string Name { get { return name; } }
		public string OperErr { get { return operErr; } }
		public void AddChild(ManagedObject mo) { child.Add(mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "ndInst", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing, not even its children. A dirty one
			// writes an element with no attributes, because every attribute line below requires
			// All, followed by whatever childWriteXml emits.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", adminSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("agingIntvl", agingIntvl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("ctrl", ctrl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("operErr", operErr);
			// When rn is empty but dn is set, rn is taken from the last dn segment: "sys/nd/inst"
			// gives "inst". The regex removes everything up to the last slash.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override	void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read this before moving to the attributes, because IsEmptyElement is false while the
			// reader sits on an attribute; without it a self-closing element would enter the child
			// loop and read past its own end.
			var isEmtpy = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				// Any exception inside the switch, such as one from the Add call below, is caught,
				// and the value is then stored through the xtraProperty indexer instead.
				try {
                    switch (r.Name) {
       			    case "adminSt":
       			          { this.adminSt = r.Value; break; }
       			    case "agingIntvl":
       			          { this.agingIntvl = r.Value; break; }
       			    case "childAction":
       			          { this.childAction = r.Value; break; }
       			    case "ctrl":
       			          { this.ctrl = r.Value; break; }
       			    case "dn":
       			          { this.dn = r.Value; break; }
       			    case "lcOwn":
       			          { this.lcOwn = r.Value; break; }
       			    case "modTs":
       			          { this.modTs = r.Value; break; }
       			    case "name":
       			          { this.name = r.Value; break; }
       			    case "operErr":
       			          { this.operErr = r.Value; break; }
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
				// Each Read moves past the attributes into the content, skipping text, whitespace
				// and comments. The first EndElement stops the loop, which relies on each child's
				// LoadFromXml having consumed its own end tag.
				while(r.Read()) {
					if(r.NodeType == XmlNodeType.EndElement) break;
					if(r.NodeType != XmlNodeType.Element) continue;
					AciBase c = ClassFactory.CreateObject(r.Name);
					// The child joins the list before it loads, so it stays there even if its
					// LoadFromXml throws partway through; it receives the same handle.
					child.Add(c);
					c.LoadFromXml(r, Acihandle);
				}
			}
		}
	#endregion
	}
}
