/*
 * Holds one read-only relation record, named by its target dn, that is read from XML and written
 * back as a lacpRtLacpIfPolCons element. An instance is built under a parent, optionally with tDn,
 * or filled by LoadFromXml, which also builds nested objects through ClassFactory. MakeRn wraps
 * tDn in square brackets, and the rn fallback used when loading and writing ignores slashes inside
 * brackets, so a tDn with slashes stays inside one rn. WriteXml writes attributes only under All
 * and then passes the option to childWriteXml.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class LacpRtLacpIfPolCons : ManagedObject
    {
	    private string childAction;
	    private string lcOwn;
	    private string modTs;
	    private string tCl;
	    private string tDn;
	    private string tSKey;
	    /// <summary>
	    /// The sum is 3+3+3+3+3+0 = 15, the same value as 15u. MarkDirty therefore sets dirtyMask0
	    /// to four low bits and drops any others.
	    /// </summary>
	    private const uint FLD_MASK0 = (uint)(0x03u + 0x03u + 0x03u + 0x03u + 0x03u + 0u); 
	    public LacpRtLacpIfPolCons(){}
	    /// <summary>
	    /// Sets the parent and registers with pMo but leaves tDn null, so MakeRn on this instance
	    /// gives "rtl1LacpIfPolCons-[]".
	    /// </summary>
	    public LacpRtLacpIfPolCons(ManagedObject pMo)
	    {
		    this.SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);		
	    }
	
	    /// <summary>
	    /// Assigns the naming value tDn, which MakeRn reads, only after pMo.AddManagedObject, so
	    /// tDn is still null during that call.
	    /// </summary>
	    public LacpRtLacpIfPolCons(ManagedObject pMo, string tDn)
	    {
		    this.SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
		    this.tDn = tDn;
	    }
		
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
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
		public string TSKey {
			get {
				return this.tSKey;
			}
		}
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		/// <summary>
		/// Supplies lacpRtLacpIfPolCons as the element name for the three-argument overload.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			 this.WriteXml(w, "lacpRtLacpIfPolCons", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All )
		{
			// Under Dirty, a clean object and its whole subtree are skipped. A dirty object still
			// writes no attributes, because every attribute below is written only under All.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			
			w.WriteStartElement(localName);
				if(option == WriteXmlOption.All) {
					w.WriteAttributeString("childAction", this.childAction);
				}
				if(option == WriteXmlOption.All) {
					w.WriteAttributeString("dn", this.dn);
				}
				if(option == WriteXmlOption.All) {
					w.WriteAttributeString("lcOwn", this.lcOwn);
				}
				if(option == WriteXmlOption.All) {
					w.WriteAttributeString("modTs", this.modTs);
				}
				// Slashes inside square brackets are not cut. For example, dn
				// "uni/rtl1LacpIfPolCons-[a/b]" gives "rtl1LacpIfPolCons-[a/b]", because the
				// bracket count in group d is not zero at the slash between a and b.
				if(option == WriteXmlOption.All) {
					// An empty rn falls back to the text after the last slash in dn. For example,
					// dn "x/y/z" gives rn "z".
					w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
				}
				if(option == WriteXmlOption.All) {
					w.WriteAttributeString("status", this.status);
				}
				if(option == WriteXmlOption.All) {
					w.WriteAttributeString("tCl", this.tCl);
				}
				if(option == WriteXmlOption.All) {
					w.WriteAttributeString("tDn", this.tDn);
				}
				if(option == WriteXmlOption.All) {
					// No constructor sets tSKey, so it is null unless LoadFromXml has read it.
					w.WriteAttributeString("tSKey", this.tSKey);
				}
				this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop, because the reader is then on an attribute,
			// where this no longer describes the element.
			bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute())
			{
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
						case "rn":
							// Rebuilding from dn needs dn to be set already; if the rn attribute
							// comes before dn, the empty value is kept.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						case "tSKey":
							this.tSKey = r.Value;
							break;
						default:
							// Names without a case go to xtraProperty under the key from
							// Utils.FirstCharUpper.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
			    catch (Exception e) { 
			        // A failing case falls back to storing the raw value.
			        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			    }
			}
			if (c)
			{
				return;
			}
			// Each nested element is created by ClassFactory from its tag, added to child, then
			// loaded recursively. Because each child consumes its own subtree, the first end tag
			// this loop meets is this element's own.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				AciBase v = ClassFactory.CreateObject(r.Name);
				child.Add(v);
				v.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// For tDn "a/b" this returns "rtl1LacpIfPolCons-[a/b]". A null tDn gives
		/// "rtl1LacpIfPolCons-[]", because string.Format writes a null argument as empty text.
		/// </summary>
		public override string MakeRn() {
			return string.Format("rtl1LacpIfPolCons-[{0}]", this.tDn);
		}
		public static string[] AccessPrivilege = new string[] {"access-connectivity-l1","access-protocol-l1","admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cnwAggrIf","cnwPhysIf","defaultValue","l1EthIf","l1PhysIf","pcAggrIf","unspecified"}, new String[] {"0-4294967295"});
		/// <summary>
		/// The only Naming property here; it fills the {[TDn]} slot in Meta's rn pattern, matching
		/// the brackets written by MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// Lists all eight property metas, including tSKey, which the other two record classes do
		/// not have.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("LacpRtLacpIfPolCons", "lacpRtLacpIfPolCons", "rtl1LacpIfPolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1","access-protocol-l1","admin"}, new AciPropertyMeta[] {
			DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta		});
		
		/// <summary>
		/// Returns the fixed text "None" whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
	
}
