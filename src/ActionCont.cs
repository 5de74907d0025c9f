/*
 * Models an object written to and read from an actionCont XML element whose rn is always "action".
 * LoadFromXml copies the element's known attributes into fields and stores unknown ones in
 * xtraProperty. It then creates each nested element through ClassFactory and hands it the reader.
 * WriteXml reverses this, writing attributes and then children via childWriteXml. In Dirty mode
 * only attributes whose bit is set in dirtyMask0 are written. Static meta fields record each
 * property's XML name, type, access and value pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
	#region Class ActionCont
	public class ActionCont : ManagedObject {
		#region Constructors
		public ActionCont() {
		}

		/// <summary>
		/// Links both ways: records pMo as parent and registers this object among pMo's children.
		/// </summary>
		public ActionCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

		#endregion

		/// <summary>
		/// Covers the four dirty bits WriteXml tests: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
		/// properties.
		/// </summary>
		private const uint FLD_MASK0     = 15u;

		private static Dictionary<string, int> fieldIndex;
		
		private string childAction;
		private string lcOwn;
		private string modTs;
		private ushort uid;

		public static String[] AccessPrivilege = { "admin", };
		
		#region Accessors
		protected internal string ChildAction { 
			get { return childAction; }
		}
		
		public string LcOwn { 
			get { return lcOwn; }
		}
		
		public string ModTs { 
			get { return modTs; }
		}
		
		public ushort Uid { 
			get { return uid; }
		}
		#endregion

		/// <summary>
		/// Appends to child, the same list LoadFromXml fills with nested elements.
		/// </summary>
		public void AddChild( ManagedObject mo) {
			child.Add(mo);
		}
	
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "actionCont", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes no element at all, not even an empty one.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs and uid appear only in All mode, while dn, rn and status
			// appear in any mode except Dirty, where their bit must be set.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// An empty rn is derived from dn by removing everything through the last '/' that lies
			// outside square brackets, e.g. "topology/pod-1/node-[a/b]" gives "node-[a/b]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", status);
			// Skipped when xtraProperty holds "Uid", so the extra-property loop below does not
			// write uid a second time.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
			// All extra properties share the single 0x8 bit, so they are written together or not
			// at all.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) foreach (var xtraProp in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
			
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to attributes, because on an attribute node IsEmptyElement is
			// false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
					case "childAction":
						childAction = r.Value;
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
						
					case "rn":
						// Deriving rn from dn only works if the dn attribute came earlier in the
						// element.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
						break;
						
					case "status":
						status = r.Value;
						break;
						
					case "uid":
						// Throws on text that is not a number or is outside 0..65535, e.g.
						// "70000". The catch below then keeps the raw text as an extra property.
						uid = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						
					default:
						// A repeated unknown attribute makes Add throw, and the catch overwrites
						// the entry, so the last value wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch(Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag to read.
			if (isEmpty) return;
			while (r.Read()) {
				// This EndElement is taken to be this element's own. That holds as long as each
				// child's LoadFromXml reads through its own end tag, as this one does.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase containedObject = ClassFactory.CreateObject(r.Name);
				child.Add(containedObject);
 				containedObject.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn() {
			// Fixed, matching the rn given in Meta.
			return "action";
		}
		
		public string MakePDn() {
			return string.Format("");
		}
		
		#region Meta Information
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Accepts up to three comma-separated words from created, modified and deleted, and also
		/// the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciMoMeta Meta = new AciMoMeta("ActionCont", "actionCont", "action", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "ActionAeSubj", "ActionAppliancedirectorSubj", "ActionBootmgrSubj", "ActionConfelemSubj", "ActionDbgrSubj", "ActionDbgrelemSubj", "ActionDhcpdSubj", "ActionEventmgrSubj", "ActionExtXMLApiSubj", "ActionIdmgrSubj", "ActionNxosmockSubj", "ActionObserverSubj", "ActionObserverelemSubj", "ActionOpflexelemSubj", "ActionOshSubj", "ActionOspaelemSubj", "ActionPolicyelemSubj", "ActionPolicymgrSubj", "ActionScripthandlerSubj", "ActionTopomgrSubj", "ActionVleafelemSubj", "ActionVmmmgrSubj", "ActionVtapSubj" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta});
		#endregion
		
	}
	#endregion
}
