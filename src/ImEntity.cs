/*
 * Represents one managed-object node whose string properties are read from an XML element's
 * attributes and written back out as an element with the same attribute names. LoadFromXml stores
 * the handle, copies known attributes into private fields and puts unknown ones in xtraProperty.
 * It then builds each child element through ClassFactory and recurses into it. WriteXml emits
 * attributes only under the All option and hands children to childWriteXml. The fields are private
 * and only LoadFromXml assigns them, while static metadata describes each property and the class,
 * and MakePDn fixes the parent path to "sys".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class ImEntity : ManagedObject {

    public ImEntity():base() {
    }
    /// <summary>
    /// Sets the parent link before registering with the parent, so the parent is handed an object
    /// that already points back to it.
    /// </summary>
    public ImEntity(ManagedObject pMo) { 
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    } 

    /// <summary>
    /// Replaces the whole dirty mask with FLD_MASK0 rather than OR-ing in single bits.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;

    }

    public string AdminSt {
        get {
            return adminSt;
        }
    }

    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    public string ModTs {
        get {
            return modTs;
        }
    }

    public string Name {
        get {
            return name;
        }
    }

    public string OperErr {
        get {
            return operErr;
        }
    }

    public string OperSt {
        get {
            return operSt;
        }
    }

    // Method adding a child Managed Object
    public void AddChild(ManagedObject mo) {
        // Appends straight to the child list without calling SetParentManagedObject, unlike the
        // parent-taking constructor, so the added object's parent link is left as it was.
        child.Add(mo);
    }

    /*
     *  WriteXml an ImEntity- The default tag for this method is imEntity
     */
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // The default element name "imEntity" is the same as the second argument given to Meta.
        WriteXml(w, "imEntity", option);
    }

    /*
     *  WriteXml an ImEntity - The user can specify the tag for this method
     */
    override public void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under Dirty, a clean object writes nothing, not even its children. A dirty one writes
        // the element but no attributes, because each attribute below is guarded by All, so only
        // what childWriteXml emits appears inside it.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("adminSt", AdminSt);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", ChildAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", ModTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", Name);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operErr", OperErr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operSt", OperSt);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group pattern
            // matches from the start up to the last slash outside square brackets, and deleting
            // that match leaves the final segment. For example, dn "sys/im" gives "im", while
            // "sys/a-[x/y]" gives "a-[x/y]" because the slash inside brackets is passed over.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children go inside this element, before it is closed, and receive the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /*
     *  LoadFromXml an ImEntity from XML
     */
    override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored here and then passed to every child built below.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                    case "adminSt":
                        adminSt = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "operErr":
                        operErr = r.Value;
                        break;
                    case "operSt":
                        operSt = r.Value;
                        break;
                    case "rn":
                        // Uses the same derivation as WriteXml. It depends on dn already being
                        // read, so if rn comes before dn, an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attributes go into xtraProperty keyed by Utils.FirstCharUpper of
                        // their name, and Add throws if that key is already present.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // Any exception from a case, such as Add meeting an existing key, lands here. The
                // indexer then stores the value, overwriting instead of throwing.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content or end tag, so reading on would run into the following
        // sibling.
        if (isEmpty) {
            return;
        }
        // Reads until this element's end tag and skips text, comments and whitespace. Each child
        // element becomes an object that ClassFactory creates from the tag name; it is added to
        // child and loaded recursively. Each child load must consume its subtree through its own
        // end tag, so that the next EndElement seen here belongs to this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }

            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

            AciBase aciObj = ClassFactory.CreateObject(r.Name);
            child.Add(aciObj);
            aciObj.LoadFromXml(r, Acihandle);
        }
    }

    /*
     *  Create the MO path representation of the ImEntity MO
     */
    public String MakePDn() {
        // Fixed parent path. Joined with the "im" in Meta it gives "sys/im", which is the path
        // ImInst.MakePDn returns.
        return string.Format("sys");
    }

    /// <summary>
    /// Each meta pairs the property name with the attribute name used by LoadFromXml and WriteXml;
    /// all are ReadOnly except Name (CreateOnly) and Status (ReadWrite).
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta= new AciPropertyMeta("AdminSt", "adminSt", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { "defaultValue", "disabled", "enabled", },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta DnMeta= new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta ModTsMeta= new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never", },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta NameMeta= new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.CreateOnly,1,128,null,new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta OperErrMeta= new AciPropertyMeta("OperErr", "operErr", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta OperStMeta= new AciPropertyMeta("OperSt", "operSt", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta RnMeta= new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta StatusMeta= new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] { },new string[] {"0-4294967295",});

    public static string[] AccessPrivilege = { "admin",};

    /// <summary>
    /// Lists "ImInst" as a related class, and its property metas follow the order in which WriteXml
    /// writes attributes, leaving out ChildAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ImEntity", "imEntity", "im",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "ImInst"}, new string[] { "admin" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta }); 

    /// <summary>
    /// These stay null until LoadFromXml meets the matching attribute, and the getters return them
    /// as they are.
    /// </summary>
    private string adminSt;
    private string childAction;
    private string modTs;
    private string name;
    private string operErr;
    private string operSt;

    //Internal Variables
    private static Dictionary<string,int> propertyIndexMap = new Dictionary<string,int>() {
        {"AdminSt",0},
        {"ChildAction",1},
        {"Dn",2},
        {"ModTs",3},
        {"Name",4},
        {"OperErr",5},
        {"OperSt",6},
        {"Rn",7},
        {"Status",8},
    };

    /// <summary>
    /// 0xf has the low four bits set, and MarkDirty copies this value in whole.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfu;
}

}
