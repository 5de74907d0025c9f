/*
 * Represents one managed-object node loaded from and written to XML, with one numeric property
 * beside several string ones. LoadFromXml records the handle, copies known attributes into private
 * fields and sends unknown or unparsable ones to xtraProperty. It then creates each child element
 * through ClassFactory and lets that child read its own subtree. WriteXml writes every attribute
 * only under the All option and passes the option on to childWriteXml. Static metadata describes
 * the properties and the class, and MakePDn returns "sys/im" as the parent path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class ImInst : ManagedObject {

    public ImInst():base() {
    }
    /// <summary>
    /// The parent link is set first and the object is then registered with the parent, so the
    /// parent receives an object that already refers to it.
    /// </summary>
    public ImInst(ManagedObject pMo) { 
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    } 

    /// <summary>
    /// Overwrites the whole mask with FLD_MASK0 rather than adding single bits.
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

    public string Ctrl {
        get {
            return ctrl;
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

    public UInt32 NumCaps {
        get {
            return numCaps;
        }
    }

    public string OperErr {
        get {
            return operErr;
        }
    }

    public string VdcSt {
        get {
            return vdcSt;
        }
    }

    // Method adding a child Managed Object
    public void AddChild(ManagedObject mo) {
        // Adds to the child list directly without setting the added object's parent, unlike the
        // constructor that takes a parent.
        child.Add(mo);
    }

    /*
     *  WriteXml an ImInst- The default tag for this method is imInst
     */
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // "imInst" is also the element name given as the second argument of Meta.
        WriteXml(w, "imInst", option);
    }

    /*
     *  WriteXml an ImInst - The user can specify the tag for this method
     */
    override public void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under Dirty, a clean object produces no output, including its children. A dirty one
        // still writes no attributes, since each is guarded by All, so the element holds only what
        // childWriteXml writes.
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
            w.WriteAttributeString("ctrl", Ctrl);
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
            // XmlConvert formats the number without culture settings, so 12 is written as "12". A
            // value never loaded stays 0 and is written as "0".
            w.WriteAttributeString("numCaps", XmlConvert.ToString(NumCaps));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operErr", OperErr);
        }
        if (option == WriteXmlOption.All) {
            // With rn empty and dn set, everything up to the last slash outside square brackets is
            // removed from dn. For example, dn "sys/im/inst" yields "inst", and a slash inside
            // brackets such as in "sys/im/x-[a/b]" is passed over, yielding "x-[a/b]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vdcSt", VdcSt);
        }
        // Children are written before the end tag, with the caller's option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /*
     *  LoadFromXml an ImInst from XML
     */
    override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Taken before moving onto attributes, because on an attribute node IsEmptyElement no
        // longer reports the element's state.
        bool isEmpty = r.IsEmptyElement;
        // The same handle is later passed to each child's LoadFromXml.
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
                    case "ctrl":
                        ctrl = r.Value;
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
                    case "numCaps":
                        // XmlConvert.ToUInt32 throws on text such as "-1", "4294967296" or
                        // non-digits. The catch below then stores the raw text in xtraProperty and
                        // numCaps keeps its earlier value.
                        numCaps = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "operErr":
                        operErr = r.Value;
                        break;
                    case "rn":
                        // dn must already be read for this to work; if rn precedes dn, an empty rn
                        // is stored as empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "vdcSt":
                        vdcSt = r.Value;
                        break;
                    default:
                        // Unrecognised attributes are kept in xtraProperty under
                        // Utils.FirstCharUpper of their name, and Add throws when that key is
                        // already present.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // Handles failures from any case, whether a parse error or a duplicate key, by
                // storing the value through the indexer, which overwrites any existing entry.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no child nodes or end tag to read, so the method stops here.
        if (isEmpty) {
            return;
        }
        // Loops until this element's end tag and ignores non-element nodes. Each child element is
        // created by ClassFactory from its tag name, added to child, and loaded with the same
        // handle. The child's load must read through its own end tag, or this loop would stop at
        // the wrong EndElement.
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
     *  Create the MO path representation of the ImInst MO
     */
    public String MakePDn() {
        // Fixed parent path "sys/im". Joined with the "inst" in Meta it gives "sys/im/inst".
        return string.Format("sys/im");
    }

    public static readonly AciPropertyMeta AdminStMeta= new AciPropertyMeta("AdminSt", "adminSt", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { "defaultValue", "disabled", "enabled", },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta CtrlMeta= new AciPropertyMeta("Ctrl", "ctrl", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"(stateful-ha){0,1}",new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta DnMeta= new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta ModTsMeta= new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never", },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta NameMeta= new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.CreateOnly,1,128,null,new string[] { },new string[] {"0-4294967295",});
    /// <summary>
    /// The only meta typed UInt32, matching the numCaps field and its XmlConvert parsing and
    /// formatting.
    /// </summary>
    public static readonly AciPropertyMeta NumCapsMeta= new AciPropertyMeta("NumCaps", "numCaps", typeof(UInt32),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta OperErrMeta= new AciPropertyMeta("OperErr", "operErr", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta RnMeta= new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta StatusMeta= new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] { },new string[] {"0-4294967295",});
    public static readonly AciPropertyMeta VdcStMeta= new AciPropertyMeta("VdcSt", "vdcSt", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { "cleanup", "created", "defaultValue", "not-created", },new string[] {"0-4294967295",});

    public static string[] AccessPrivilege = { "admin",};

    /// <summary>
    /// Names "ImCapability" and "ImModule" as related classes and lists the property metas in the
    /// order WriteXml writes attributes, without ChildAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ImInst", "imInst", "inst",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "ImCapability", "ImModule"}, new string[] { "admin" }, new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DnMeta, ModTsMeta, NameMeta, NumCapsMeta, OperErrMeta, RnMeta, StatusMeta, VdcStMeta }); 

    private string adminSt;
    private string childAction;
    private string ctrl;
    private string modTs;
    private string name;
    /// <summary>
    /// Defaults to 0 and is only changed by a successful parse in LoadFromXml.
    /// </summary>
    private UInt32 numCaps;
    private string operErr;
    private string vdcSt;

    //Internal Variables
    private static Dictionary<string,int> propertyIndexMap = new Dictionary<string,int>() {
        {"AdminSt",0},
        {"ChildAction",1},
        {"Ctrl",2},
        {"Dn",3},
        {"ModTs",4},
        {"Name",5},
        {"NumCaps",6},
        {"OperErr",7},
        {"Rn",8},
        {"Status",9},
        {"VdcSt",10},
    };

    /// <summary>
    /// Low four bits set, which MarkDirty assigns as the whole mask.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfu;
}

}
