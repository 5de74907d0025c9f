/*
 * Holds a read-only managed object and moves it to and from XML elements named
 * statsExportStatusCont. Its own fields have getters only, so LoadFromXml is how they get values:
 * it copies attributes straight into the fields and builds a child object for each nested element
 * through ClassFactory. WriteXml puts attributes out only under the All option. Under Dirty it
 * emits just the element and its children, and nothing at all when the object is not dirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	public class StatsExportStatusCont : ManagedObject {

		#region Metadata

		
		public static string[] AccessPrivilege = new string[] { "admin", "ops" };
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Takes a four-digit year, month, day, a T, then hours:minutes:seconds, with an optional
		/// three-digit fraction and an optional +hh:mm offset; the listed words defaultValue and
		/// never are also allowed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// Takes up to three comma-joined words from created, modified and deleted, such as
		/// created,modified or just deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Bundles the property metas into the class description; the privilege list passed here
		/// repeats AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StatsExportStatusCont", "statsExportStatusCont", "statexpst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] { "FaultCounts", "HealthInst", "StatsExportJob" },new String[] { "admin", "ops"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });

		#endregion

		#region PropertyValue
	
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;



		#endregion

		#region PropertyAttribute
		
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		public string Name { get { return name; } }


		#endregion

		#region Constructor
		
		
		public StatsExportStatusCont() {
		}

		public StatsExportStatusCont(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		#region Static List
		/// <summary>
		/// Maps each XML attribute name to its place in alphabetical order, from childAction at 0
		/// to status at 7.
		/// </summary>
		static Dictionary<String, int> attributeIndex = new Dictionary<String, int>() { { "childAction", 0 }, { "dn", 1 }, { "lcOwn", 2 }, { "modTs", 3 }, { "monPolDn", 4 }, { "name", 5 }, { "rn", 6 }, { "status", 7 }, };
		#endregion

		#region Method
		/// <summary>
		/// Sets the low four bits (15 = 0x1 | 0x2 | 0x4 | 0x8) at once; no property setter here
		/// sets a bit of its own.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		const uint FLD_MASK0 = 15;

		   

		/// <summary>
		/// Add child to current managed object
		/// </summary>
		public void AddChild(ManagedObject mo) {child.Add((AciBase)mo);}

		/// <summary>
		/// Uses the class's XML name as the element name, so callers only pass a different name
		/// through the overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {WriteXml(w, "statsExportStatusCont", option);}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object writes nothing, not even an empty element, and its
			// children are skipped with it.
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
				w.WriteAttributeString("monPolDn", monPolDn);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("name", name);
			// When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
			// counts square brackets and removes everything up to the last slash at bracket depth
			// zero, so uni/tn-a/ap-[x/y] becomes ap-[x/y].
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
			// Read before moving onto attributes, because IsEmptyElement only reports on the
			// element node itself.
			bool empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						// Fields are assigned directly, with no validation or dirty bits. A blank
						// rn is derived from dn only if dn was read earlier in the attribute order
						// or was already set.
						case "childAction": this.childAction = r.Value; break;						case "dn": this.dn = r.Value; break;						case "lcOwn": this.lcOwn = r.Value; break;						case "modTs": this.modTs = r.Value; break;						case "monPolDn": this.monPolDn = r.Value; break;						case "name": this.name = r.Value; break;						case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;						case "status": this.status = r.Value; break;
						// Unknown attributes go into xtraProperty. Add throws on a repeated key,
						// and the catch then overwrites the entry through the indexer, so the last
						// value wins.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			if (empty)
				return;
			// Reads until this element's end tag. Each nested element gets a new object, which is
			// added to child before it loads and consumes its own subtree, so the next EndElement
			// seen here is this element's. Text, whitespace and comments are skipped.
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
// Returns the fixed text None, since a format string with no arguments comes back unchanged.
return string.Format("None"); 
}

		#endregion



	}

}
