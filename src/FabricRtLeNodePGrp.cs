/*
 * Keeps a set of string attributes and converts them between an object and a "fabricRtLeNodePGrp"
 * XML element. Loading reads every attribute first, keeping unknown ones in xtraProperty, and then
 * creates and loads one child per nested element. Writing gives the attributes only under the All
 * option and always recurses into the children. The relative name is "rtleNodePGrp-[tDn]", and the
 * static tables describe the seven attributes and the access privileges.
 */
using System.Linq;
using System.Xml;
namespace Calranex.Aci {
public class FabricRtLeNodePGrp : ManagedObject {
    public FabricRtLeNodePGrp() {
    }
    
    public FabricRtLeNodePGrp(ManagedObject pMo) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Registration with the parent comes first and tDn is set afterwards, so the parent's
    /// AddManagedObject call cannot see the target name.
    /// </summary>
    public FabricRtLeNodePGrp(ManagedObject pMo, string tDn) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
	 this.tDn = tDn;
    }
    
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0, setting its low four bits and clearing any others.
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
  
    public void AddChild (ManagedObject mo){
	child.Add(mo);
    }


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
	WriteXml(w, "fabricRtLeNodePGrp", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
	// A clean object skips output entirely under Dirty, and nothing is written for its children
	// either.
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
	    return;
	}
	
	w.WriteStartElement(localName);

	// Only WriteXmlOption.All writes attributes; any other option produces a bare element wrapping
	// whatever childWriteXml emits.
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
		// The balancing groups push d on each '[' and pop it on each ']', and the conditional
		// fails unless d is empty, so the greedy match ends at the last slash outside brackets and
		// removing it leaves the final segment; a dn with no such slash is used whole.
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
	// This is captured before MoveToNextAttribute, because on an attribute node the reader no
	// longer reports whether the element is self-closing.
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
		    // An empty rn is rebuilt from dn only if dn was already read, which depends on dn
		    // preceding rn in the attribute order.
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
		    // Unrecognised attributes go to xtraProperty.
		    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		    break;
	    }
	    } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
	}

	// A self-closing element has no children and no end tag, so reading further would move into
	// the following content.
	if (empty) return;
	// parse child mo
	while (r.Read()) {
	    // Reaching any end tag ends the load, which is correct only if each child consumed up to
	    // and including its own end tag.
	    if (r.NodeType == XmlNodeType.EndElement)
		return;

	    if (r.NodeType != XmlNodeType.Element) continue;

	    // The child object is created by element name and put into the list before LoadFromXml
	    // continues reading from the shared reader.
	    AciBase child = ClassFactory.CreateObject(r.Name);
	    this.child.Add(child);
	    child.LoadFromXml(r, Acihandle);
	} // while
    }

    /// <summary>
    /// For example, tDn "uni/n" yields "rtleNodePGrp-[uni/n]".
    /// </summary>
    public override string MakeRn() {
	return string.Format("rtleNodePGrp-[{0}]", tDn);
    }
    
    public string MakePDn()
    {
	// The result is the fixed text "None" and does not depend on any field.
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
    /// The timestamp pattern is YYYY-MM-DDTHH:MM:SS with optional .mmm and an optional +HH:MM
    /// suffix; "defaultValue" and "never" are listed as the other values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The allowed tCl values here differ from the other classes in this document only in the
    /// middle entry, "fabricLeafS".
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricLeafS", "unspecified"}, new string[] { "0-4294967295" });
    
    /// <summary>
    /// TDn is marked Naming and is the one attribute placed inside the brackets of the rn.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    
    #endregion

    /// <summary>
    /// The privilege names repeat AccessPrivilege; the class is OutputOnly, and the seven property
    /// metas match the attributes that LoadFromXml recognises apart from childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtLeNodePGrp", "fabricRtLeNodePGrp", "rtleNodePGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

}
}
