/*
 * Holds one read-only relation record whose identity is the target DN it points at, and converts
 * it between XML and fields. LoadFromXml fills the private fields from an element's attributes and
 * keeps unknown attributes in xtraProperty. It then builds each nested element through
 * ClassFactory and loads it recursively with the same handle. WriteXml works the other way: it
 * emits the attributes and passes children to childWriteXml. The fields have getters only, so
 * their values come from LoadFromXml or, for tDn, from the constructor. MakeRn and the static Meta
 * both build the relative name from tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
	public class StormctrlRtStormctrlIfPol : ManagedObject
	{
		
		
		public StormctrlRtStormctrlIfPol():base()
		{
		}
		/// <summary>
		/// Links the object to pMo in both directions: it records pMo as the parent, then registers
		/// itself among pMo's children. A null pMo fails at the AddManagedObject call.
		/// </summary>
		public StormctrlRtStormctrlIfPol(ManagedObject pMo): base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Same linking, plus storing the naming value that MakeRn needs; for example, tDn "a/b"
		/// gives the rn "rtinfraStormctrlIfPol-[a/b]".
		/// </summary>
		public StormctrlRtStormctrlIfPol(ManagedObject pMo, String tDn):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			 this.tDn=tDn;
		}
		/// <summary>
		/// Sets all four low bits of dirtyMask0 at once (15 is binary 1111), with no choice per
		/// field; no other method here touches the mask.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		
		private string childAction;
		protected internal string ChildAction {
			get { return childAction; }
		}
		
		private string lcOwn;
		public string LcOwn {
			get { return lcOwn; }
		}
		
		private string modTs;
		public string ModTs {
			get { return modTs; }
		}
		
		private string tCl;
		public string TCl {
			get { return tCl; }
		}
		
		private string tDn;
		public string TDn {
			get { return tDn; }
		}
		
		private const uint FLD_MASK0 = 15;
		
		
		/// <summary>
		/// Appends directly to the child list without calling SetParentManagedObject, unlike the
		/// constructors that take a parent, so the added object's parent link stays as it was.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		public override void  WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "stormctrlRtStormctrlIfPol", option);
		}
		
		/// <summary>
		/// With the Dirty option, an object that is not dirty writes nothing, not even an empty
		/// element.
		/// </summary>
		public override void  WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return ;
			}
			w.WriteStartElement(localName);
// Every attribute is gated on All, so any other option writes the element with no attributes, only
// its nested children.
if(WriteXmlOption.All == option) {
w.WriteAttributeString("childAction", childAction);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("dn", dn);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("lcOwn", lcOwn);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("modTs", modTs);
}
if(WriteXmlOption.All == option) {
// When rn is empty but dn is set, the regex uses a balancing group to count square-bracket depth.
// It strips everything up to the last slash outside brackets: dn "x/y/rtinfraStormctrlIfPol-[a/b]"
// yields "rtinfraStormctrlIfPol-[a/b]", and the slash inside the brackets survives.
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("status", status);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("tCl", tCl);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("tDn", tDn);
}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void  LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// IsEmptyElement must be read now, while the reader is on the element; after
			// MoveToNextAttribute the reader sits on an attribute node, where the property is
			// false.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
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
				// The fallback works only if dn came earlier in the attribute order; if rn comes
				// first, dn is still unset here and the empty rn is kept.
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
				case "status":
				status = r.Value;
				break;
				case "tCl":
				tCl = r.Value;
				break;
				case "tDn":
				tDn = r.Value;
				break;

						// An unrecognised attribute is stored under its name with the first letter
						// upper-cased, so "foo" becomes "Foo".
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;

					}
				}
				catch
				{
				// If Add or an assignment throws, the value is written through the indexer
				// instead, replacing any earlier entry under that key, and loading goes on with
				// the next attribute.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

			}
			// A self-closing element has no content, and reading on would consume sibling nodes
			// that belong to the caller.
			if (empty) return;
 // Text and other non-element nodes are skipped. Each child is created from its tag name, added
 // before it loads, and reads its own subtree. The first end tag met at this depth is this
 // element's own, so the reader is left on it for the caller.
 while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)break;
				if (r.NodeType != XmlNodeType.Element)continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn()
		{
			return string.Format("rtinfraStormctrlIfPol-[{0}]",tDn);
		}
		/// <summary>
		/// Returns the fixed text "None" whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		public static string[] AccessPrivilege ={"access-connectivity-l1","admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","infraAccBndlGrp","infraAccGrp","infraAccPortGrp","unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// TDn is the only property marked Naming, which matches its use in MakeRn and in the Meta
        /// name pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		
        
		/// <summary>
		/// The {[TDn]} slot in the rn pattern corresponds to the string MakeRn formats. The list of
		/// child classes is empty, and the property list holds all seven metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StormctrlRtStormctrlIfPol","stormctrlRtStormctrlIfPol", "rtinfraStormctrlIfPol-{[TDn]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{							}, new string[]{"access-connectivity-l1","admin"}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
	}
}
