/*
 * L3vmEntity holds a set of string state fields (admin state, operational state and error, name,
 * timestamp) that are filled from XML and written back to XML. LoadFromXml copies known attributes
 * into fields and stores unknown ones in xtraProperty. It then builds nested child objects through
 * ClassFactory until the element closes. WriteXml emits the attributes only for WriteXmlOption.All
 * and always delegates children to childWriteXml. The static metadata records each property's
 * access type, length bounds, pattern and allowed values.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

using Calranex.Aci;





namespace Calranex.Aci {
public class L3vmEntity : ManagedObject {
    private static new Dictionary<string, int> propertyIndex;


    public L3vmEntity() {
    }
    /// <summary>
    /// Links both ways: sets this object's parent, then registers it in the parent's children.
    /// </summary>
    public L3vmEntity(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
#pragma warning disable 0649

    /// <summary>
    /// No setters exist, so these stay null until LoadFromXml assigns them.
    /// </summary>
    private  string adminSt;
    private  string childAction;
    private  string modTs;
    private  string name;
    private  string operErr;
    private  string operSt;

#pragma warning restore 0649
    /// <summary>
    /// MarkDirty stores this mask, setting the low four bits of dirtyMask0.
    /// </summary>
    private  const uint FLD_MASK0 = 0xfu;

    public  string AdminSt {
        get {
            return adminSt;
        }
    }
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    public  string ModTs {
        get {
            return modTs;
        }
    }
    public  string Name {
        get {
            return name;
        }
    }
    public  string OperErr {
        get {
            return operErr;
        }
    }
    public  string OperSt {
        get {
            return operSt;
        }
    }
    /// <summary>
    /// The explicit cast throws InvalidCastException if the object is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }






    public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };

    /// <summary>
    /// Read-only, and limited to the listed values.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", }, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
    /// <summary>
    /// The pattern accepts a four-digit year, month, day, 'T', hh:mm:ss, an optional three-digit
    /// fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
    /// <summary>
    /// The name is create-only and must be 1 to 128 characters long.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295", });
    /// <summary>
    /// The pattern accepts up to six comma-joined tokens from the six error kinds; the trailing
    /// token is optional, so an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", }, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
    /// <summary>
    /// Status is the only read-write property here; it accepts up to three comma-separated values
    /// from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });

    /// <summary>
    /// Bundles the eight property metas above with output-only access and the same four privileges
    /// as AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L3vmEntity", "l3vmEntity", "l3vm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"L3vmInst", }, new string[] {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", }, new AciPropertyMeta[] { L3vmEntity.AdminStMeta,L3vmEntity.DnMeta,L3vmEntity.ModTsMeta,L3vmEntity.NameMeta,L3vmEntity.OperErrMeta,L3vmEntity.OperStMeta,L3vmEntity.RnMeta,L3vmEntity.StatusMeta });


    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "l3vmEntity", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode, an object that is not dirty writes nothing, not even its element. A dirty
        // one writes a bare element, because every attribute below is emitted only under All.
        if (option == WriteXmlOption.Dirty && IsDirty() == false) { return; }
        w.WriteStartElement(localName);
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("adminSt", adminSt);
            }
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", childAction);
            }
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dn", dn);
            }
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", modTs);
            }
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("name", name);
            }
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("operErr", operErr);
            }
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("operSt", operSt);
            }
            {
                // When rn is empty but dn is set, the name is derived from dn. The regex strips
                // the longest prefix ending in a '/' whose square brackets are balanced, so a
                // slash inside brackets is never a cut point. For example, "a/b-[c/d]" yields
                // "b-[c/d]".
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("status", status);
            }

                childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read this before moving onto the attributes, because on an attribute node IsEmptyElement
        // reports false.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute()) {
            try {
            switch (r.Name) {
            case "adminSt": 
            {

                    adminSt =  r.Value           ;
                    break;
            }
            case "childAction": 
            {

                    childAction =  r.Value           ;
                    break;
            }
            case "dn": 
            {


                    dn =  r.Value           ;
                    break;
            }
            case "modTs": 
            {

                    modTs =  r.Value           ;
                    break;
            }
            case "name": 
            {

                    name =  r.Value           ;
                    break;
            }
            case "operErr": 
            {

                    operErr =  r.Value           ;
                    break;
            }
            case "operSt": 
            {

                    operSt =  r.Value           ;
                    break;
            }
            case "rn": 
            {

                    // This fallback only sees dn if the dn attribute came earlier in the element;
                    // otherwise dn is still empty and rn keeps the empty value.
                    rn =  (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value           ;
                    break;
            }
            case "status": 
            {

                    status =  r.Value           ;
                    break;
            }
            default:
                    // Attributes without their own case are kept under their name with the first
                    // letter upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            } catch {
                    // Any exception raised while handling an attribute lands here, and the value
                    // is then stored in xtraProperty by indexer, which overwrites an existing
                    // entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // An empty element has no children and no end tag; reading on would consume the following
        // siblings.
        if (isEmpty) return;


        // Text and other non-element nodes are skipped. Each child element is created from its tag
        // name, added and loaded recursively with the same handle. The child consumes its own end
        // tag, so the next EndElement seen here closes this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            
            AciBase child_1 = ClassFactory.CreateObject(r.Name);
            child.Add(child_1);
            child_1.LoadFromXml(r, Acihandle);
        }
    }



    /// <summary>
    /// Returns the constant parent DN "sys".
    /// </summary>
    public string MakePDn() {
        return String.Format("sys");
    }


}
}
