/*
 * Maps the XML form of an snmpRtSnmpPol element onto a read-only object and writes it back.
 * LoadFromXml copies each attribute into a field, keeps unknown or failed attributes in
 * xtraProperty, and builds a child object for every nested element through ClassFactory. WriteXml
 * writes all attributes only under WriteXmlOption.All, while the static meta objects describe each
 * attribute's type, access and allowed values. The relative name is built from tDn inside square
 * brackets.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
public class SnmpRtSnmpPol:ManagedObject
{
    /// <summary>
    /// Hides the inherited member of the same name; only LoadFromXml sets it, and only full output
    /// writes it back.
    /// </summary>
    new private string childAction;
    private string lcOwn;
    private string modTs;
    /// <summary>
    /// Value 15 sets bits 0x1 to 0x8, the low bits that SnmpSrc.WriteXml tests for dn, rn, status
    /// and extra attributes; this class adds no per-field bits because none of its own fields has a
    /// setter.
    /// </summary>
    new private const uint FLD_MASK0 = 15;
    private string tCl;
    private string tDn;

    public static string[] AccessPrivilege = new string[] { "admin","fabric-protocol-mgmt" };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// Accepts a timestamp of the form YYYY-MM-DDThh:mm:ss with optional three-digit fractional
    /// seconds and an optional +hh:mm offset, or one of the two named values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
    /// <summary>
    /// Status is the only ReadWrite property here; the pattern allows up to three comma-separated
    /// words from created, modified and deleted, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
    
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricPodPGrp", "unspecified"}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// TDn is the naming property: MakeRn places its value between the brackets of the relative
    /// name.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
    
    /// <summary>
    /// The rn template "rtfabricSnmpPol-{[TDn]}" matches the format used by MakeRn, and the
    /// property list holds all seven property metas declared above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRtSnmpPol", "snmpRtSnmpPol", "rtfabricSnmpPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin","fabric-protocol-mgmt"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});



    /// <summary>
    /// Marks every bit covered by FLD_MASK0 as changed, replacing any earlier value of the mask.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    public SnmpRtSnmpPol() :
            base()
    {
    }

    /// <summary>
    /// Attaches the new object to pMo and registers it with that parent before storing tDn; a null
    /// pMo fails no later than the AddManagedObject call.
    /// </summary>
    public SnmpRtSnmpPol(ManagedObject pMo, string tDn) :
            base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = (string) tDn;
    }

    public SnmpRtSnmpPol(ManagedObject pMo) :
            base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    protected new internal string ChildAction {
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

    /// <summary>
    /// Adds mo to the same child collection that LoadFromXml fills with parsed nested elements.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "snmpRtSnmpPol", option);
    }

    /// <summary>
    /// With WriteXmlOption.Dirty an object that reports no change writes nothing at all; since
    /// every attribute below is gated on All, any other option writes only the bare element and its
    /// children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if(option == WriteXmlOption.Dirty && !IsDirty())
       { 
            return; 
        }
        w.WriteStartElement(localName);
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if(option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived from dn: the balancing-group regex
            // removes everything up to the last slash that lies outside square brackets, so
            // "a/b/rtfabricSnmpPol-[x/y]" yields "rtfabricSnmpPol-[x/y]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", tDn);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read while the reader is still on the element, because after
        // MoveToNextAttribute it describes the attribute instead.
        bool mEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each known attribute goes to its field; if the assignment throws, the raw value is kept
        // in xtraProperty under the name with its first letter upper-cased.
        while (r.MoveToNextAttribute())
        {
            switch(r.Name) {
                case "childAction":
                    try {
                        this.childAction = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "dn":
                    try {
                        this.dn = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "lcOwn":
                    try {
                        this.lcOwn = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "modTs":
                    try {
                        this.modTs = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "rn":
                    try {
                        // The derivation from dn only works if the dn attribute came earlier in
                        // the element than rn, since attributes are read in document order.
                        this.rn = (string)(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "status":
                    try {
                        this.status = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "tCl":
                    try {
                        this.tCl = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "tDn":
                    try {
                        this.tDn = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                default :
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
            }
        }
        // A self-closing element has no content and no end tag, so reading on would consume the
        // parent's following nodes.
        if(mEmpty) { return; }

		// Reads until this element's end tag, creating a child for each nested element by its tag
		// name and letting that child consume its own subtree.
		while (r.Read()) 
		{
			if (r.NodeType == XmlNodeType.EndElement) { break; }
			if (r.NodeType != XmlNodeType.Element) { continue; }
			AciBase mo = ClassFactory.CreateObject(r.Name); 
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
		}
    }

    public override string MakeRn()
    {
        // For tDn "x/y" this yields "rtfabricSnmpPol-[x/y]"; a null tDn yields
        // "rtfabricSnmpPol-[]".
        return string.Format("rtfabricSnmpPol-[{0}]", tDn);
    }

    /// <summary>
    /// Returns the fixed text "None" whatever the object's state.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }

}
}
