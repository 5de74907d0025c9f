/*
 * Represents a "fabricRtLePortP" object as plain string fields with getters only, filled by
 * LoadFromXml or by the tDn constructor. LoadFromXml walks the reader's attributes and then its
 * nested elements, building child objects through ClassFactory. WriteXml writes these fields back
 * as attributes, followed by the children, and MakeRn names the object "rtlePortP-[tDn]". Static
 * metadata records the allowed values and the two access privileges.
 */
using System.Linq;
using System.Xml;
namespace Calranex.Aci {
public class FabricRtLePortP : ManagedObject {
    public FabricRtLePortP() {
    }
    
    public FabricRtLePortP(ManagedObject pMo) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
    }

    /// <summary>
    /// tDn is written after the object has been added to pMo, so during AddManagedObject this
    /// object's tDn is still null.
    /// </summary>
    public FabricRtLePortP(ManagedObject pMo, string tDn) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
	 this.tDn = tDn;
    }
    
    /// <summary>
    /// Every field bit in FLD_MASK0 is set at once, and any earlier mask value is discarded.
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
  
    /// <summary>
    /// Adds mo to the child list only; its parent is not set here, as it is by the constructors.
    /// </summary>
    public void AddChild (ManagedObject mo){
	child.Add(mo);
    }


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
	WriteXml(w, "fabricRtLePortP", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
	// When only dirty output is asked for and the object is clean, the method returns before
	// writing any element or child.
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
	    return;
	}
	
	w.WriteStartElement(localName);

	// Attributes appear only for WriteXmlOption.All; with any other option the element carries no
	// attributes and only the children's output.
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("childAction", childAction);
	}
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("dn", dn);
	}
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("lcOwn", lcOwn);
	}
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("modTs", modTs);
	}
	if (option == WriteXmlOption.All)
	{
		// Under All, an empty rn is replaced by the part of dn after its last slash outside
		// brackets; if dn has no such slash, rn becomes the whole dn.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	}
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("status", status);
	}
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("tCl", tCl);
	}
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("tDn", tDn);
	}

	childWriteXml(w, option);
		
	w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
    {
	// The flag must be taken while the reader is still on the element, since moving onto
	// attributes loses it.
	bool empty = r.IsEmptyElement;
	SetHandle(Acihandle);

	// parse attributes
	while(r.MoveToNextAttribute()) {
	    // Workaround for System.ArgumentException: 'colon' is an
	    // invalid character in an element name. Line 1, position 11.
	    try {
	    switch (r.Name) {
		    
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
		    // The rebuild from dn uses whatever dn holds at this point, so an rn attribute listed
		    // before dn stays empty.
		    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
		    
		default:
		    // Unknown attribute names go into xtraProperty with their first letter upper-cased; if
		    // the switch throws, the catch stores the value through the indexer instead.
		    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		    break;
	    }
	    } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
	}

	// A self-closing element stops here, since it has no children and no end tag.
	if (empty) return;
	// parse child mo
	while (r.Read()) {
	    // The loop ends at the first end tag, assuming each child's own LoadFromXml has already
	    // read past that child's end tag.
	    if (r.NodeType == XmlNodeType.EndElement)
		return;

	    if (r.NodeType != XmlNodeType.Element) continue;

	    // A new object is made for each child element by name, added to the list, and then left to
	    // read its own part of the XML.
	    AciBase child = ClassFactory.CreateObject(r.Name);
	    this.child.Add(child);
	    child.LoadFromXml(r, Acihandle);
	} // while
    }

    public override string MakeRn() {
	// A tDn of "uni/p" gives "rtlePortP-[uni/p]".
	return string.Format("rtlePortP-[{0}]", tDn);
    }
    
    public string MakePDn()
    {
	return string.Format("None");
    }
    
    private const uint FLD_MASK0 = 0x0000000FU;
    #region Properties
    /// <summary>
    /// This class lists two privilege names, the same pair passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {"admin", "fabric-equipment"};
    #endregion
    
    #region MetaMoAttr
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricLeafP", "unspecified"}, new string[] { "0-4294967295" });
    
    /// <summary>
    /// As the Naming property, TDn alone makes up the bracketed part of the relative name.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    
    #endregion

    /// <summary>
    /// The seven property metas cover dn, lcOwn, modTs, rn, status, tCl and tDn, with status the
    /// only ReadWrite entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtLePortP", "fabricRtLePortP", "rtlePortP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

}
}
