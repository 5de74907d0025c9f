/*
 * Holds one record of string attributes and moves it to and from XML. LoadFromXml fills the fields
 * from a reader's attributes and then builds child objects from the nested elements. WriteXml
 * emits the fields as attributes of a "fabricRtLeCardPGrp" element, followed by the children.
 * MakeRn builds the relative name from tDn, and the static metadata at the end gives each
 * attribute's access, length limits and allowed values.
 */
using System.Linq;
using System.Xml;
namespace Calranex.Aci {
public class FabricRtLeCardPGrp : ManagedObject {
    public FabricRtLeCardPGrp() {
    }
    
    public FabricRtLeCardPGrp(ManagedObject pMo) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
    }

    /// <summary>
    /// tDn is assigned only after AddManagedObject has run, so anything that call reads from this
    /// object still sees tDn as null.
    /// </summary>
    public FabricRtLeCardPGrp(ManagedObject pMo, string tDn) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
	 this.tDn = tDn;
    }
    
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
    /// Appends straight to the child list; unlike the pMo constructors, it does not call
    /// SetParentManagedObject on mo.
    /// </summary>
    public void AddChild (ManagedObject mo){
	child.Add(mo);
    }


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
	WriteXml(w, "fabricRtLeCardPGrp", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
	// Under the Dirty option a clean object writes nothing at all, not even an empty element.
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
	    return;
	}
	
	w.WriteStartElement(localName);

	// Every attribute is guarded by option == All, so any other option, Dirty included, writes an
	// element with no attributes and only the children's output inside it.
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
		// When rn is missing it is taken as the text after the last slash of dn outside brackets.
		// For example, dn "a/b/rtleCardPGrp-[x/y]" gives rn "rtleCardPGrp-[x/y]".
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
	// This is read before moving to the attributes, because once the reader sits on an attribute
	// node IsEmptyElement no longer reports the element's own state.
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
		    // The fallback needs dn, so it only works when the dn attribute comes before rn in the
		    // element; otherwise an empty rn stays empty.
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
		    // If anything in the switch throws, the catch stores the value in xtraProperty through
		    // the indexer rather than through Add.
		    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		    break;
	    }
	    } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
	}

	// A self-closing element has no content and no end tag to read, so the method stops after the
	// attributes.
	if (empty) return;
	// parse child mo
	while (r.Read()) {
	    // The first end tag reached is taken as this element's own, which holds only if each
	    // child's LoadFromXml reads through its own end tag.
	    if (r.NodeType == XmlNodeType.EndElement)
		return;

	    if (r.NodeType != XmlNodeType.Element) continue;

	    // The element name picks the class to create, and the child is added to the list before it
	    // loads its own attributes and descendants from the same reader.
	    AciBase child = ClassFactory.CreateObject(r.Name);
	    this.child.Add(child);
	    child.LoadFromXml(r, Acihandle);
	} // while
    }

    /// <summary>
    /// For example, tDn "uni/a" gives "rtleCardPGrp-[uni/a]", and a null tDn gives
    /// "rtleCardPGrp-[]", because string.Format writes null as empty.
    /// </summary>
    public override string MakeRn() {
	return string.Format("rtleCardPGrp-[{0}]", tDn);
    }
    
    public string MakePDn()
    {
	return string.Format("None");
    }
    
    private const uint FLD_MASK0 = 0x0000000FU;
    #region Properties
    public static string[] AccessPrivilege = {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"};
    #endregion
    
    #region MetaMoAttr
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The pattern accepts YYYY-MM-DDTHH:MM:SS, with optional three-digit fractions of a second and
    /// an optional +HH:MM offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Status is the only one of the seven properties marked ReadWrite; its pattern allows up to
    /// three comma-separated words from created, modified and deleted, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricLeCardS", "unspecified"}, new string[] { "0-4294967295" });
    
    /// <summary>
    /// TDn is the naming property: its value fills the {[TDn]} slot of the rn pattern in Meta, as
    /// MakeRn does.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    
    #endregion

    /// <summary>
    /// The property list has seven entries; childAction has a field and is written to XML but has
    /// no metadata entry here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtLeCardPGrp", "fabricRtLeCardPGrp", "rtleCardPGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

}
}
