/*
 * Models a relation object that has a fixed relative name and no writable properties, and converts
 * it to and from an XML element. LoadFromXml copies known attributes into private fields, keeps
 * the rest in xtraProperty, and builds child objects through ClassFactory. WriteXml emits
 * attributes only under WriteXmlOption.All. Under other options it writes just the element and its
 * children, and under Dirty only if IsDirty reports a change. The static Meta descriptor lists the
 * properties but names no child classes.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.Web;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// All state comes from LoadFromXml, because the class has getters only and no setters that would
/// mark it dirty.
/// </summary>
public class VzRsAnyToCtrct : ManagedObject {
    public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l3" };
    

    #region Managed Object property
    /// <summary>
    /// Read only from the childAction attribute, and written back only in a full write.
    /// </summary>
    private string childAction;
    
    /// <summary>
    /// <code>
    /// 	Property ForceResolve
    /// 		Info : Resolve relation forcefully (forceResolve)
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | false | no | true | yes
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string forceResolve;
    
    /// <summary>
    /// <code>
    /// 	Property LcOwn
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | implicit | local | policy | replica | resolveOnBehalf
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string lcOwn;
    
    /// <summary>
    /// <code>
    /// 	Property ModTs
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | never
    /// 			regexp : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string modTs;
    
    /// <summary>
    /// <code>
    /// 	Property RType
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | local | mo | service
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string rType;
    
    /// <summary>
    /// <code>
    /// 	Property State
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | formed | invalid-target | missing-target | unformed
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string state;
    
    /// <summary>
    /// <code>
    /// 	Property StateQual
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : default-target | defaultValue | mismatch-target | none
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string stateQual;
    
    /// <summary>
    /// <code>
    /// 	Property TCl
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | unspecified | vzCtrctEPgCont
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string tCl;
    
    /// <summary>
    /// <code>
    /// 	Property TDn
    /// 		Info : Target-dn (tDn)
    /// 	Meta :
    /// 			type :string
    /// 			length :  256
    /// 			range : 0-4294967295
    /// 			public get
    /// </code>
    /// </summary>
    private string tDn;
    
    /// <summary>
    /// <code>
    /// 	Property TType
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : all | defaultValue | mo | name
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string tType;
    
    
    #endregion
    
    #region Managed Object property access 
    
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }
    
    public string ForceResolve {
        get {
            return this.forceResolve;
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
    
    public string RType {
        get {
            return this.rType;
        }
    }
    
    public string State {
        get {
            return this.state;
        }
    }
    
    public string StateQual {
        get {
            return this.stateQual;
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
    
    public string TType {
        get {
            return this.tType;
        }
    }
    
    #endregion
    
    #region Bit mask for property dirty bit management.
    /// <summary>
    /// Covers four bits (0x1+0x2+0x4+0x8). WriteXml here never tests single bits, so the mask only
    /// matters through the IsDirty check.
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32) 0xfL;
    
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0 ;
    }
    #endregion
    
    #region Constructor 
    
    public VzRsAnyToCtrct() {
    }
    // This interface is used by classFactory
    public VzRsAnyToCtrct(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #endregion
    #region Add Child
    public void AddChild(ManagedObject mo) {
       child.Add((AciBase)mo);
    }
    #endregion
    #region Framework code for WriteXml and LoadFromXml
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
        // Supplies the element name used for this class, so callers that do not pass a name get a
        // vzRsAnyToCtrct element.
        WriteXml(w, "vzRsAnyToCtrct", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

    	// A clean object writes nothing under Dirty; its children are skipped along with it.
    	if (option == WriteXmlOption.Dirty && !IsDirty()) {
    		return;
    	}
    	

        w.WriteStartElement(localName);
        
        // Every attribute sits inside this one branch, so a Dirty write of a dirty object produces
        // an element with no attributes, followed by its children.
        if (option == WriteXmlOption.All) {
            
            w.WriteAttributeString("childAction", childAction != null ? childAction :String.Empty);
                
            
            w.WriteAttributeString("dn", dn != null ? dn :String.Empty);
                
            
            w.WriteAttributeString("forceResolve", forceResolve != null ? forceResolve :String.Empty);
                
            
            w.WriteAttributeString("lcOwn", lcOwn != null ? lcOwn :String.Empty);
                
            
            w.WriteAttributeString("modTs", modTs != null ? modTs :String.Empty);
                
            
            w.WriteAttributeString("rType", rType != null ? rType :String.Empty);
                
            
            // When rn is empty and dn is set, rn is written as dn with everything up to the last
            // slash outside square brackets removed. For example, "uni/tn-a/rsanyToCtrct" gives
            // "rsanyToCtrct". The field itself is left unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn != null ? this.rn : String.Empty);
                
            
            w.WriteAttributeString("state", state != null ? state :String.Empty);
                
            
            w.WriteAttributeString("stateQual", stateQual != null ? stateQual :String.Empty);
                
            
            w.WriteAttributeString("status", status != null ? status : String.Empty);
                
            
            w.WriteAttributeString("tCl", tCl != null ? tCl :String.Empty);
                
            
            w.WriteAttributeString("tDn", tDn != null ? tDn :String.Empty);
                
            
            w.WriteAttributeString("tType", tType != null ? tType :String.Empty);
                
        }
        
        // Children follow all the attributes, since XmlWriter rejects attributes after element
        // content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop, because once the reader moves onto an attribute,
        // IsEmptyElement no longer describes the element. The value is true for a self-closing
        // element, and loading then stops after the attributes.
        bool hasChild = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                    
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    
                    case "dn":
                        this.dn = r.Value;
                        break;
                    
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    
                    case "rType":
                        this.rType = r.Value;
                        break;
                    
                    case "rn":
                        // The fallback to dn works only if dn was read first, since attributes are
                        // handled in document order.
                        this.rn = string.IsNullOrEmpty(r.Value)  && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "state":
                        this.state = r.Value;
                        break;
                    
                    case "stateQual":
                        this.stateQual = r.Value;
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
                    
                    case "tType":
                        this.tType = r.Value;
                        break;
                    
                    default: 
                        // Unknown attributes, including any uid, are kept with their first letter
                        // raised so that they can be written back later.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception e) {
                // If Add throws, the indexer still stores the value, so no attribute is lost.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        // A self-closing element has no child content to read.
        if (hasChild) {
            return;
        }

        // Loops until this element's end tag; only element nodes produce children, and text or
        // comments are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

            // The element name picks the class to create. The child reads its own subtree, so the
            // loop continues at the next sibling.
            AciBase obj = ClassFactory.CreateObject(r.Name);
            child.Add(obj);
            
            ((AciBase)obj).LoadFromXml(r, Acihandle);
        }
    }
    #endregion
    public  string MakePDn() {
        // Always returns the literal text "None". The class has no MakeRn override, and its Meta
        // template uses the fixed name "rsanyToCtrct".
        string pdn = String.Format("None");
        return pdn;
    }
    
    // Property meta data
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","unspecified","vzCtrctEPgCont"}, new string[]{"0-4294967295"});
    /// <summary>
    /// Marked ReadWrite in the metadata, while this class gives tDn only a getter and fills it from
    /// LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// Passes a fixed relative name with no placeholder, an empty child-class list, and the same
    /// privileges as AccessPrivilege. The property list includes Dn, Rn and Status from the base
    /// object but has no entry for ChildAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsAnyToCtrct", "vzRsAnyToCtrct", "rsanyToCtrct", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
    
        new string[] { },
    
    new string[]{"admin","tenant-connectivity-l3"},
                    new AciPropertyMeta[]{
    DnMeta,
    ForceResolveMeta,
    LcOwnMeta,
    ModTsMeta,
    RTypeMeta,
    RnMeta,
    StateMeta,
    StateQualMeta,
    StatusMeta,
    TClMeta,
    TDnMeta,
    TTypeMeta});
}
}
