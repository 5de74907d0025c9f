/*
 * Mirrors one XML element, written as pcRtAccBndlGrpToAggrIf by default, as a managed object with
 * string-only attribute fields behind get-only properties. LoadFromXml reads those fields and the
 * inherited dn, rn and status from attributes, keeps unrecognised ones in xtraProperty and
 * recurses into child elements created through ClassFactory. WriteXml writes the same attributes
 * and then the children, and the static metadata describes each attribute and a fixed
 * relative-name pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class PcRtAccBndlGrpToAggrIf : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string parentSKey;
		private string tCl;
		private string tDn;
		/// <summary>
		/// Value 15 is binary 1111, the low four bits of the mask.
		/// </summary>
		private const uint FLD_MASK0 = 15U;

		/// <summary>
		/// Leaves the parent unset and every field null until LoadFromXml fills them.
		/// </summary>
		public PcRtAccBndlGrpToAggrIf ()
		{
		}
		
		/// <summary>
		/// Records pMo as parent, then has pMo add this object to its children; pMo must not be
		/// null.
		/// </summary>
		public PcRtAccBndlGrpToAggrIf (ManagedObject pMo)
		{
			this.SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}

		public override void MarkDirty ()
		{
			// Replaces the whole mask with FLD_MASK0 instead of OR-ing bits in.
			base.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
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
		
		public string ParentSKey {
			get {
				return this.parentSKey;
			}
		}
		
		public string TCl {
			get {
				return this.tCl;
			}
		}
		
		public string TDn {
			get {
				return this.tDn;
			}
		}
		
		public void AddChild (ManagedObject mo)
		{
			// Appends without setting the added object's parent, unlike the pMo constructor.
			this.child.Add (mo);
		}		
        
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            WriteXml(w,"pcRtAccBndlGrpToAggrIf", option);
        }
        
		/// <summary>
		/// With option Dirty, an object whose IsDirty is false writes nothing at all; since every
		/// attribute is guarded by option == All, other options write only the bare element and its
		/// children.
		/// </summary>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty ()) {
				return;
			}
			w.WriteStartElement (localName);
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("dn", this.dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("lcOwn", this.lcOwn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("parentSKey", this.parentSKey);
			}
			if ((option == WriteXmlOption.All)) {
				// When rn is empty and dn is set, everything through the last slash outside square
				// brackets is stripped from dn, so "a/b-[c/d]/e" gives "e"; with no such slash, dn
				// is written whole.
				w.WriteAttributeString ("rn", ((string.IsNullOrEmpty (this.rn) && !string.IsNullOrEmpty (dn)) ? Regex.Replace (this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("status", this.status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("tCl", this.tCl);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("tDn", this.tDn);
			}
			// Must follow the attributes, since XmlWriter rejects attributes after child content.
			childWriteXml (w, option);
			w.WriteEndElement ();
		}
		
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
		{
			// Taken before moving to attributes, where IsEmptyElement would no longer describe the
			// element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle (Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						
						case "dn":
							this.dn = r.Value;
							break;
						
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						
						case "modTs":
							this.modTs = r.Value;
							break;
						
						case "parentSKey":
							this.parentSKey = r.Value;
							break;
						
						case "rn":
							// Derives from dn only if the dn attribute was read earlier in this
							// element; otherwise it uses whatever dn held before.
							this.rn = ((string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty (dn)) ? Regex.Replace (this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							break;
						
						case "status":
							this.status = r.Value;
							break;
						
						case "tCl":
							this.tCl = r.Value;
							break;
						
						case "tDn":
							this.tDn = r.Value;
							break;
						
						default:
							this.xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
							break;
						
					}
				}
				catch (Exception e) {
					// Values that fail conversion are stored as extra properties, although every
					// field here is a string.
					this.xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag, so reading on would consume the parent's
			// nodes.
			if (isEmptyElement) {
				return;
			}
			else {
				// Returns at the first EndElement, which is this element's own as long as each
				// child's load consumes its subtree through its end tag.
				while (r.Read()) {
					if ((r.NodeType == XmlNodeType.EndElement)) {
						return;
					}
					if ((r.NodeType != XmlNodeType.Element)) {
						continue;
					}
					// Added to the list before loading, so the child stays there even if its load
					// throws.
					var localChild = ((AciBase)(ClassFactory.CreateObject (r.Name)));
					this.child.Add (localChild);
					localChild.LoadFromXml (r, Acihandle);
				}
				return;
			}
		}
		
		public string MakePDn ()
		{
			// Always returns the text None.
			return string.Format ("None");
		}
		
		public static string[] AccessPrivilege = new string[]{ "access-connectivity-l1", "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta ("ParentSKey", "parentSKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "infraAccBndlGrp", "unspecified" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Unlike the class above, the relative-name pattern has no placeholder and no property
		/// entry is marked Naming; the property entries must stay declared above, because static
		/// fields initialise in textual order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("PcRtAccBndlGrpToAggrIf", "pcRtAccBndlGrpToAggrIf", "rtaccBndlGrpToAggrIf", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{ "access-connectivity-l1", "admin" }, new AciPropertyMeta[]{ PcRtAccBndlGrpToAggrIf.DnMeta, PcRtAccBndlGrpToAggrIf.LcOwnMeta, PcRtAccBndlGrpToAggrIf.ModTsMeta, PcRtAccBndlGrpToAggrIf.ParentSKeyMeta, PcRtAccBndlGrpToAggrIf.RnMeta, PcRtAccBndlGrpToAggrIf.StatusMeta, PcRtAccBndlGrpToAggrIf.TClMeta, PcRtAccBndlGrpToAggrIf.TDnMeta }
		);
	}
}
