/*
 * Holds one read-only relation record that is read from XML and written back as a lacpRtLacpIfPol
 * element. LoadFromXml fills the private fields from attributes and builds nested objects through
 * ClassFactory. WriteXml writes those fields along with the inherited dn, rn and status, then
 * passes the same option to childWriteXml. The private fields have getters only and, in this
 * class, are assigned only in LoadFromXml. The rn comes from Meta's fixed pattern rtlacpIfPol,
 * since there is no MakeRn and no constructor taking tDn.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class LacpRtLacpIfPol : ManagedObject
    {
	    private string childAction;
	    private string lcOwn;
	    private string modTs;
	    private string tCl;
	    private string tDn;
	    /// <summary>
	    /// MarkDirty assigns this whole value to dirtyMask0, so bits set earlier are replaced
	    /// rather than kept; 15 is binary 1111, four low bits.
	    /// </summary>
	    private const uint FLD_MASK0 = 15u; 
	    public LacpRtLacpIfPol(){}
	    /// <summary>
	    /// Links both ways: records pMo as the parent, then registers this object with pMo, so pMo
	    /// cannot be null.
	    /// </summary>
	    public LacpRtLacpIfPol(ManagedObject pMo)
	    {
		    this.SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);		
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
		/// Uses lacpRtLacpIfPol as the element name, giving the same output as the three-argument
		/// overload called with that name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			 this.WriteXml(w, "lacpRtLacpIfPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All )
		{
			// Under Dirty, an object that reports clean writes nothing, not even its children.
			// Under any option other than All, every attribute test below fails, so the element is
			// written bare and only childWriteXml adds content.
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
					// An empty rn is rebuilt from dn by stripping everything up to the last slash
					// outside square brackets; the balancing group d counts open brackets and must
					// be empty at the matched slash. For example, dn "uni/a/rtx-[p/q]" gives
					// "rtx-[p/q]".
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
			// Read before moving to the attributes, because once the reader sits on an attribute
			// this no longer describes the element; an empty element has no children, and the
			// method returns at the check below.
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
							// The dn fallback works only if dn is already set, for example by an
							// earlier dn attribute; if rn comes first, the empty value is kept.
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
							// Names without a case are stored in xtraProperty under the key from
							// Utils.FirstCharUpper.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
			    catch (Exception e) { 
			        // If anything in the switch throws, including Add or the rn regex, the value
			        // is set through the indexer instead of added.
			        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			    }
			}
			if (c)
			{
				return;
			}
			// Each nested element becomes an object from ClassFactory named by its tag, joins
			// child before loading, and reads its own subtree. The next Read then moves past it,
			// so the first end tag at this level closes this element and stops the loop.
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
		/// Same three privileges that Meta lists below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"access-connectivity-l1","access-protocol-l1","admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// status is the only ReadWrite property in this class; its pattern accepts up to three of
		/// created, modified and deleted joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","infraAccBndlSubgrp","unspecified"}, new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new String[] {"0-4294967295"});
		/// <summary>
		/// Lists all seven property metas. Its rn pattern is plain text with no placeholder, so
		/// every instance has the same rn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("LacpRtLacpIfPol", "lacpRtLacpIfPol", "rtlacpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1","access-protocol-l1","admin"}, new AciPropertyMeta[] {
			DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta		});
		
		/// <summary>
		/// Always returns the literal "None": string.Format with no placeholders returns its format
		/// unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
	
}
