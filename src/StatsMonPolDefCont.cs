/*
 * Models an output-only managed object and moves it to and from XML elements named
 * statsMonPolDefCont. It has only getters, so LoadFromXml fills its fields, taking attributes
 * first and then building a child object through ClassFactory for each nested element. WriteXml
 * emits attributes only when asked for All. Otherwise it writes just the wrapping element and
 * whatever its children write, and it skips the object entirely under Dirty when IsDirty reports
 * no change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	public class StatsMonPolDefCont : ManagedObject {

		#region Metadata

		
		/// <summary>
		/// Only admin is listed, unlike the admin and ops pair in the two classes above; Meta
		/// repeats this list.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Timestamp shape is date, T, time with seconds, an optional three-digit fraction and an
		/// optional +hh:mm offset, or one of the words defaultValue or never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Gathers the six property metas and the privilege list into the class description; the rn
		/// format given is the fixed text monpoldefcont.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StatsMonPolDefCont", "statsMonPolDefCont", "monpoldefcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] { "StatsSubj" },new String[] { "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

		#endregion

		#region PropertyValue
	
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;



		#endregion

		#region PropertyAttribute
		
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string Name { get { return name; } }


		#endregion

		#region Constructor
		
		
		public StatsMonPolDefCont() {
		}

		public StatsMonPolDefCont(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		#region Static List
		/// <summary>
		/// Alphabetical position of each of the seven XML attribute names, childAction 0 through
		/// status 6.
		/// </summary>
		static Dictionary<String, int> attributeIndex = new Dictionary<String, int>() { { "childAction", 0 }, { "dn", 1 }, { "lcOwn", 2 }, { "modTs", 3 }, { "name", 4 }, { "rn", 5 }, { "status", 6 }, };
		#endregion

		#region Method
		public override void MarkDirty() {
			// FLD_MASK0 is 15, so the low four bits are set together; with no writable property,
			// this is the only place in the class that sets them.
			dirtyMask0 = FLD_MASK0;
		}

		const uint FLD_MASK0 = 15;

		   

		/// <summary>
		/// Add child to current managed object
		/// </summary>
		public void AddChild(ManagedObject mo) {child.Add((AciBase)mo);}

		/// <summary>
		/// Passes the class's own XML name, so the element is statsMonPolDefCont unless the
		/// overload below is called with another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {WriteXml(w, "statsMonPolDefCont", option);}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) //return when not dirty
				return;
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("childAction", childAction);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("dn", dn);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("modTs", modTs);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("name", name);
			// For a blank rn with a known dn, the regex uses balancing groups to track bracket
			// depth and removes everything through the last top-level slash, leaving the final
			// segment.
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Load XML attributes and set in object, and load child XML elements and handover to child managed objects
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read while still on the element, because after MoveToNextAttribute the
			// reader sits on an attribute node.
			bool empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						// Fields are set without validation and without dirty bits. The rn
						// fallback relies on dn having been read earlier in the same attribute
						// list or set beforehand.
						case "childAction": this.childAction = r.Value; break;						case "dn": this.dn = r.Value; break;						case "lcOwn": this.lcOwn = r.Value; break;						case "modTs": this.modTs = r.Value; break;						case "name": this.name = r.Value; break;						case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;						case "status": this.status = r.Value; break;
						// Any other attribute is kept in xtraProperty. When a name repeats, Add
						// throws and the catch stores the later value in its place.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			if (empty)
				return;
			// Each nested element becomes a new child object that loads its own subtree. The loop
			// returns at this element's end tag and ignores non-element nodes between children.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase ba = ClassFactory.CreateObject(r.Name);
				this.child.Add(ba);
				ba.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn() { 
// Always returns an empty string, whatever the object's state.
return string.Format(""); 
}

		#endregion



	}

}
