/*
 * Holds one read-only relation record keyed by the target DN, with the extra read-only attribute
 * tSKey, and converts it between XML and fields. LoadFromXml copies known attributes into private
 * fields, sends unknown ones to xtraProperty, and then creates and loads nested elements through
 * ClassFactory. WriteXml emits the same attributes in alphabetical order before writing children
 * through childWriteXml. Like StormctrlRtStormctrlIfPol, it takes its relative name from tDn, but
 * with the prefix rtl1StormctrlIfPolCons, and its TCl values name interface classes instead of
 * port groups.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
	public class StormctrlRtStormctrlIfPolCons : ManagedObject
	{
		
		
		public StormctrlRtStormctrlIfPolCons():base()
		{
		}
		/// <summary>
		/// Records pMo as the parent, then adds this object to pMo's children; pMo must be
		/// non-null, or AddManagedObject throws.
		/// </summary>
		public StormctrlRtStormctrlIfPolCons(ManagedObject pMo): base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Also stores the naming value, so tDn "a/b" makes MakeRn return
		/// "rtl1StormctrlIfPolCons-[a/b]".
		/// </summary>
		public StormctrlRtStormctrlIfPolCons(ManagedObject pMo, String tDn):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			 this.tDn=tDn;
		}
		/// <summary>
		/// Puts 15 (four set bits) into dirtyMask0 in one step; nothing here sets a single bit.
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
		
		private string tSKey;
		public string TSKey {
			get { return tSKey; }
		}
		
		private const uint FLD_MASK0 = 15;
		
		
		/// <summary>
		/// Adds to the child list only; unlike the constructors, it leaves the added object's
		/// parent untouched.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		public override void  WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "stormctrlRtStormctrlIfPolCons", option);
		}
		
		public override void  WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// Under the Dirty option, an object that is not dirty is skipped entirely, including
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return ;
			}
			w.WriteStartElement(localName);
// Attributes appear only under All; any other option still writes the element tag and recurses
// into children.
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
// An empty rn falls back to the last segment of dn after the last top-level slash; the bracket
// counting keeps "rtl1StormctrlIfPolCons-[a/b]" whole when dn is "p/rtl1StormctrlIfPolCons-[a/b]".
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
if(WriteXmlOption.All == option) {
w.WriteAttributeString("tSKey", tSKey);
}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void  LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before the attribute loop moves the reader off the element node, after
			// which IsEmptyElement would read false.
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
				// Deriving rn from dn here depends on dn having been read already; an empty rn
				// that comes before dn stays empty.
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
				// tSKey is the one attribute this class adds to the shared set.
				case "tSKey":
				tSKey = r.Value;
				break;

						default:
							// Unknown attribute names are kept with the first character
							// upper-cased, so "abc" is stored as "Abc".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;

					}
				}
				catch
				{
				// Any exception in the switch reroutes the value to the indexer, which overwrites
				// rather than adds, and the loop continues with the next attribute.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

			}
			// Stops here for a self-closing tag, so the child loop cannot read past this element
			// into its siblings.
			if (empty) return;
 // Reads nested elements until the first end tag at this depth, which is this element's closing
 // tag. Each child is added before it loads its own subtree with the same handle.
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
			return string.Format("rtl1StormctrlIfPolCons-[{0}]",tDn);
		}
		/// <summary>
		/// Ignores every field and returns the literal "None".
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
        /// <summary>
        /// The allowed TCl values differ from those of StormctrlRtStormctrlIfPol and list interface
        /// classes.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cnwAggrIf","cnwPhysIf","defaultValue","l1EthIf","l1PhysIf","pcAggrIf","unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Read-only like the other relation attributes, and limited to the same 0 and 256 values
        /// passed for Dn.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		
        
		/// <summary>
		/// Eight properties, tSKey included, and no child classes; the {[TDn]} slot in the rn
		/// pattern matches the text MakeRn formats.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StormctrlRtStormctrlIfPolCons","stormctrlRtStormctrlIfPolCons", "rtl1StormctrlIfPolCons-{[TDn]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{							}, new string[]{"access-connectivity-l1","admin"}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta});
	}
}
