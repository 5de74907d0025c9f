/*
 * Holds one read-only relation record, named by its target dn, that is read from XML and written
 * back as a lacpRtLacpPol element. An instance is built under a parent, optionally with tDn, or
 * filled by LoadFromXml, which reads known attributes into fields and loads nested elements as
 * child objects. MakeRn builds the rn from tDn in square brackets. WriteXml emits the attributes
 * only under All and always passes the option on to childWriteXml unless a clean object is skipped
 * under Dirty.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class LacpRtLacpPol : ManagedObject
    {
	    private string childAction;
	    private string lcOwn;
	    private string modTs;
	    private string tCl;
	    private string tDn;
	    /// <summary>
	    /// MarkDirty copies this value into dirtyMask0, replacing whatever bits it held with the
	    /// four low bits of 15.
	    /// </summary>
	    private const uint FLD_MASK0 = 15u; 
	    public LacpRtLacpPol(){}
	    public LacpRtLacpPol(ManagedObject pMo)
	    {
		    this.SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);		
	    }
	
	    /// <summary>
	    /// tDn is assigned after pMo.AddManagedObject, so the parent registers this object while
	    /// tDn is still null.
	    /// </summary>
	    public LacpRtLacpPol(ManagedObject pMo, string tDn)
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
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		/// <summary>
		/// Fixes the element name to lacpRtLacpPol for the three-argument overload.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			 this.WriteXml(w, "lacpRtLacpPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All )
		{
			// Under Dirty, a clean object writes nothing and its children are not visited. Any
			// option other than All yields an element with no attributes.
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
				if(option == WriteXmlOption.All) {
					// When rn is empty, the text after the last slash in dn that lies outside
					// square brackets is used instead. For example, dn "uni/rtinfraLacpPol-[x/y]"
					// gives "rtinfraLacpPol-[x/y]".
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
				this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute moves the reader onto an attribute; an empty
			// element then returns right after its attributes.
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
							// Depends on attribute order: only a dn that is already set can supply
							// the fallback.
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
						default:
							// Names without a case are kept in xtraProperty under the key from
							// Utils.FirstCharUpper.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
			    catch (Exception e) { 
			        // Reached when a case throws; the value is set through the indexer instead of
			        // added.
			        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			    }
			}
			if (c)
			{
				return;
			}
			// Nested elements are created by ClassFactory from their tag and load themselves; the
			// first end tag seen here belongs to this element and ends the loop.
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
		/// For tDn "x" this gives "rtinfraLacpPol-[x]", and a null tDn gives "rtinfraLacpPol-[]".
		/// </summary>
		public override string MakeRn() {
			return string.Format("rtinfraLacpPol-[{0}]", this.tDn);
		}
		public static string[] AccessPrivilege = new string[] {"access-connectivity-l1","access-protocol-l1","admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","infraAccBndlGrp","unspecified"}, new String[] {"0-4294967295"});
		/// <summary>
		/// The Naming property that fills the {[TDn]} slot in Meta's rn pattern.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// Lists all seven property metas; the rn pattern is built from tDn, as MakeRn does.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("LacpRtLacpPol", "lacpRtLacpPol", "rtinfraLacpPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1","access-protocol-l1","admin"}, new AciPropertyMeta[] {
			DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta		});
		
		/// <summary>
		/// Returns the literal "None" whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
	
}
