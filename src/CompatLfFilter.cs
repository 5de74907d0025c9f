/*
 * Holds one compatLfFilter object as read-only string properties that only LoadFromXml fills from
 * an XML element's attributes, and WriteXml turns them back into XML. LoadFromXml also creates a
 * child object through ClassFactory for each nested element and adds it to the inherited child
 * list. WriteXml then writes that list inside this element through childWriteXml. Attributes with
 * no matching field are kept in xtraProperty. MakeRn and the static Meta give the naming rule,
 * where the relative name is "lfflt-" followed by Name. The static property metadata give each
 * attribute's access type, pattern and allowed values.
 */
using System;
using System.Xml;


namespace Calranex.Aci
{
public class CompatLfFilter : ManagedObject  {
    /// <summary>
    /// Every property is get-only, so in the code here these fields change only when LoadFromXml
    /// reads a matching attribute.
    /// </summary>
    private string childAction;
    private string className;
    private string descr;
    private string lcOwn;
    private string message;
    private string modTs;
    private string name;
    private string op;
    private string propName;
    private string propVal1;
    private string propVal2;
	/// <summary>
	/// MarkDirty assigns this value whole to dirtyMask0, so any bits already set there are replaced
	/// rather than added to.
	/// </summary>
	private const uint FLD_MASK0 = (uint)15u;
    public CompatLfFilter()
    {
    }


    /// <summary>
    /// Records pMo as parent first, then adds this object to pMo's list; pMo is dereferenced
    /// directly, so it must not be null.
    /// </summary>
    public CompatLfFilter(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    } // function
    // Property : ChildAction 
    protected internal string ChildAction {
        get {
            return childAction;
        }
    } // property
    // Property : ClassName 
    public string ClassName {
        get {
            return className;
        }
    } // property
    // Property : Descr 
    public string Descr {
        get {
            return descr;
        }
    } // property
    // Property : LcOwn 
    public string LcOwn {
        get {
            return lcOwn;
        }
    } // property
    // Property : Message 
    public string Message {
        get {
            return message;
        }
    } // property
    // Property : ModTs 
    public string ModTs {
        get {
            return modTs;
        }
    } // property
    // Property : Name 
    public string Name {
        get {
            return name;
        }
    } // property
    // Property : Op 
    public string Op {
        get {
            return op;
        }
    } // property
    // Property : PropName 
    public string PropName {
        get {
            return propName;
        }
    } // property
    // Property : PropVal1 
    public string PropVal1 {
        get {
            return propVal1;
        }
    } // property
    // Property : PropVal2 
    public string PropVal2 {
        get {
            return propVal2;
        }
    } // property
    /// <summary>
    /// Appends with no check, so a duplicate or a null is passed straight to child.Add.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }


	/// <summary>
	/// Supplies "compatLfFilter" as the element name; the overload below lets a caller choose
	/// another name.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "compatLfFilter", option);
    } 
	public override void WriteXml(System.Xml.XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All) {
		// Under the Dirty option, an object that is not dirty writes nothing at all, so none of
		// its children are written either, even dirty ones.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        } 
		// Each attribute below is written only under All; under Dirty the element is still opened
		// but carries no attributes, only children.
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("className", className); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", descr); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("message", message); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", name); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("op", op); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("propName", propName); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("propVal1", propVal1); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("propVal2", propVal2); 
        } 
		if (option == WriteXmlOption.All) {
		    // When rn is empty but dn is set, rn is derived from dn. The balancing group d counts
		    // open brackets, the condition rejects a slash while a bracket is open, and the greedy
		    // loop backs off to the last slash outside brackets, removing everything up to it. For
		    // example, dn "a/b/lfflt-x" gives rn "lfflt-x".
		    w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status); 
        } 
        // Children follow the attributes, because attributes can only be written while the start
        // tag is still open.
        childWriteXml(w, option);
        w.WriteEndElement();
    }


	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { 
        // IsEmptyElement is read before the attribute loop, because once the reader sits on an
        // attribute the property no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
				// Names are matched case-sensitively, so an attribute spelled "Name" falls to the
				// default case.
				switch (r.Name) {
				case "childAction":
                    childAction = r.Value;
                    break;
                case "className":
                    className = r.Value;
                    break;
                case "descr":
                    descr = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "lcOwn":
                    lcOwn = r.Value;
                    break;
                case "message":
                    message = r.Value;
                    break;
                case "modTs":
                    modTs = r.Value;
                    break;
                case "name":
                    name = r.Value;
                    break;
                case "op":
                    op = r.Value;
                    break;
                case "propName":
                    propName = r.Value;
                    break;
                case "propVal1":
                    propVal1 = r.Value;
                    break;
                case "propVal2":
                    propVal2 = r.Value;
                    break;
                case "rn":
				    // Derives rn from dn the same way WriteXml does, but only from a dn already
				    // read; if the rn attribute comes before dn, an empty rn stays empty.
				    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value; 
                    break;
                case "status":
                    status = r.Value;
                    break;
				default:
				    // Unknown attributes are kept, keyed by Utils.FirstCharUpper of the attribute
				    // name.
				    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				    break;
				}    
			} catch  {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag, so returning here stops the reader
        // from consuming the parent's following nodes.
        if (empty) {
            return;
        } 
        // The first end element met is this element's own, because each child's LoadFromXml stops
        // on its own end tag and the next Read here steps past it.
        while (r.Read()){
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
            } 
            
            // Text, whitespace and comments between children are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            } 
            // The element name picks the child's class; the child is added to the list before its
            // attributes and children are loaded, and it gets the same handle.
            AciBase obj = ClassFactory.CreateObject(r.Name); 
            child.Add(obj);
            obj.LoadFromXml(r, Acihandle);
        }
    }


    public override string MakeRn() {
        // Built from name alone; if no name attribute was read, string.Format renders null as
        // empty and the result is just "lfflt-".
        return string.Format("lfflt-{0}", name);
    }


    /// <summary>
    /// Always returns the fixed text "None"; nothing in this class computes a parent name.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }




    public static string[] AccessPrivilege = new string[] {
        "admin"
    };


    /// <summary>
    /// Each entry pairs a property name with the XML attribute name used by WriteXml and
    /// LoadFromXml, then an access type, two numeric arguments, an optional pattern and a list of
    /// named values.
    /// </summary>
    public static readonly AciPropertyMeta ClassNameMeta = new AciPropertyMeta ("ClassName", "className", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  (uint)0 ,  (uint)512 , null, new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null ,  null , "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint)0 ,  (uint)256 , null, new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta MessageMeta = new AciPropertyMeta ("Message", "message", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  (uint)0 ,  (uint)512 , null, new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"});


    /// <summary>
    /// Name is the only Naming property, matching "lfflt-{name}" in Meta and MakeRn; its pattern
    /// allows 1 to 64 letters, digits, '-', '.', ':' and '_'.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,  null ,  null , "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});


    /// <summary>
    /// LoadFromXml stores whatever op value arrives, without checking it against this list.
    /// </summary>
    public static readonly AciPropertyMeta OpMeta = new AciPropertyMeta ("Op", "op", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null ,  null , null, new string[] {"any", "defaultValue", "eq", "ge", "gt", "le", "lt", "ne", "range"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta PropNameMeta = new AciPropertyMeta ("PropName", "propName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  (uint)0 ,  (uint)512 , null, new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta PropVal1Meta = new AciPropertyMeta ("PropVal1", "propVal1", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  (uint)0 ,  (uint)512 , null, new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta PropVal2Meta = new AciPropertyMeta ("PropVal2", "propVal2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  (uint)0 ,  (uint)512 , null, new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint)0 ,  (uint)256 , null, new string[] {}, new string[] {"0-4294967295"});


    /// <summary>
    /// Accepts up to three of created, modified and deleted joined by commas, such as
    /// "created,modified", and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null ,  null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


    /// <summary>
    /// Combines the class name, the element name used by WriteXml, the rn pattern and the thirteen
    /// property entries above; dn, rn and status have no fields here and come from inherited
    /// members.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ("CompatLfFilter" , "compatLfFilter", "lfflt-{name}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] {ClassNameMeta, DescrMeta, DnMeta, LcOwnMeta, MessageMeta, ModTsMeta, NameMeta, OpMeta, PropNameMeta, PropVal1Meta, PropVal2Meta, RnMeta, StatusMeta});
}
}
