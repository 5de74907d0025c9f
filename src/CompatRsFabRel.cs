/*
 * Holds one compatRsFabRel object as read-only string properties that LoadFromXml fills and
 * WriteXml writes back. Its relative name wraps the target name tDn in brackets. Apart from the
 * tDn constructor, fields change only when LoadFromXml reads a matching attribute. Unknown
 * attributes go to xtraProperty, and nested elements become children created through ClassFactory.
 * WriteXml emits attributes only under the All option, then writes the children through
 * childWriteXml. MakeRn and the static Meta give the naming rule "rsfabRel-[tDn]".
 */
using System;
using System.Xml;


namespace Calranex.Aci
{
public class CompatRsFabRel : ManagedObject  {
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
	/// <summary>
	/// MarkDirty assigns this value whole to dirtyMask0, overwriting any earlier bits.
	/// </summary>
	private const uint FLD_MASK0 = (uint)15u;
    public CompatRsFabRel()
    {
    }


    /// <summary>
    /// Sets the parent before registering with it; pMo is dereferenced, so it must not be null.
    /// </summary>
    public CompatRsFabRel(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    /// <summary>
    /// Stores tDn after registering with the parent. Because MakeRn builds the relative name from
    /// tDn, an object made without this constructor or a loaded tDn gets "rsfabRel-[]".
    /// </summary>
    public CompatRsFabRel(ManagedObject pMo, string tDn)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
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
    // Property : ForceResolve 
    public string ForceResolve {
        get {
            return forceResolve;
        }
    } // property
    // Property : LcOwn 
    public string LcOwn {
        get {
            return lcOwn;
        }
    } // property
    // Property : ModTs 
    public string ModTs {
        get {
            return modTs;
        }
    } // property
    // Property : RType 
    public string RType {
        get {
            return rType;
        }
    } // property
    // Property : State 
    public string State {
        get {
            return state;
        }
    } // property
    // Property : StateQual 
    public string StateQual {
        get {
            return stateQual;
        }
    } // property
    // Property : TCl 
    public string TCl {
        get {
            return tCl;
        }
    } // property
    // Property : TDn 
    public string TDn {
        get {
            return tDn;
        }
    } // property
    // Property : TType 
    public string TType {
        get {
            return tType;
        }
    } // property
    /// <summary>
    /// Appends with no check for null or duplicates.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }


	/// <summary>
	/// Supplies "compatRsFabRel" as the element name for the overload below.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "compatRsFabRel", option);
    } 
	public override void WriteXml(System.Xml.XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All) {
		// Under Dirty, an object that is not dirty writes nothing, so none of its children are
		// written either.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        } 
		// Each attribute below is written only under All; under Dirty the element carries no
		// attributes, only children.
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("forceResolve", forceResolve); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType); 
        } 
		if (option == WriteXmlOption.All) {
		    // Derives rn from dn when rn is empty. For example, dn "a/b/rsfabRel-[c/d]" gives
		    // "rsfabRel-[c/d]": the slash inside the brackets is rejected while d holds an open
		    // bracket, so the removed prefix ends at the slash after "b".
		    w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", tDn); 
        } 
		if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType); 
        } 
        // Children are written after all attributes, while the start tag can still take attributes
        // only up to this point.
        childWriteXml(w, option);
        w.WriteEndElement();
    }


	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { 
        // Read before MoveToNextAttribute moves the reader onto an attribute, where IsEmptyElement
        // no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes are visited in document order, which matters for the rn case below.
        while (r.MoveToNextAttribute()) {
            try {
				switch (r.Name) {
				case "childAction":
                    childAction = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "forceResolve":
                    forceResolve = r.Value;
                    break;
                case "lcOwn":
                    lcOwn = r.Value;
                    break;
                case "modTs":
                    modTs = r.Value;
                    break;
                case "rType":
                    rType = r.Value;
                    break;
                case "rn":
				    // Uses only a dn that was already read; if rn precedes dn, an empty rn stays
				    // empty.
				    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value; 
                    break;
                case "state":
                    state = r.Value;
                    break;
                case "stateQual":
                    stateQual = r.Value;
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
                case "tType":
                    tType = r.Value;
                    break;
				default:
				    // Unknown attributes are kept, keyed by Utils.FirstCharUpper of the name.
				    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				    break;
				}    
			} catch  {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children or end tag to consume.
        if (empty) {
            return;
        } 
        // Returns at this element's own end tag; each child's LoadFromXml stops on its own end
        // tag, which the next Read steps past.
        while (r.Read()){
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
            } 
            
            // Skips text, whitespace and comments between child elements.
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            } 
            // The element name selects the class; the child joins the list before loading and
            // receives the same handle.
            AciBase obj = ClassFactory.CreateObject(r.Name); 
            child.Add(obj);
            obj.LoadFromXml(r, Acihandle);
        }
    }


    public override string MakeRn() {
        // With tDn "x/y" this gives "rsfabRel-[x/y]". The rn regex ignores slashes inside
        // brackets, so it recovers this whole name from a dn.
        return string.Format("rsfabRel-[{0}]", tDn);
    }


    /// <summary>
    /// Always returns the fixed text "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }




    public static string[] AccessPrivilege = new string[] {
        "admin"
    };


    /// <summary>
    /// Each entry gives the property name, the XML attribute name, the access type, two numeric
    /// arguments, an optional pattern and named values.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint)0 ,  (uint)256 , null, new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , null, new string[] { "defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint)0 ,  (uint)256 , null, new string[] {}, new string[] {"0-4294967295"});


    /// <summary>
    /// State and StateQual are read-only with fixed value lists; LoadFromXml stores whatever
    /// arrives without checking them.
    /// </summary>
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null ,  null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , null, new string[] { "compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});


    /// <summary>
    /// TDn is the Naming property, matching "rsfabRel-{[TDn]}" in Meta and the bracketed tDn in
    /// MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,  (uint)0 ,  (uint)256 , null, new string[] {}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null ,  null , null, new string[] { "all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});


    /// <summary>
    /// Unlike CompatLfFilter's Meta, the sixth argument here lists CompatCompFilter and
    /// CompatLfFilter; the last array holds the twelve property entries above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ("CompatRsFabRel" , "compatRsFabRel", "rsfabRel-{[TDn]}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CompatCompFilter", "CompatLfFilter"}, new string[] { "admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
}
}
