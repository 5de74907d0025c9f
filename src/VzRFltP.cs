/*
 * Models one node of a managed-object tree that is filled from an XML element and can be written
 * back as one. LoadFromXml copies the recognised attributes into private fields and keeps
 * unrecognised ones in xtraProperty. It then builds each child element through ClassFactory and
 * lets that child load itself. WriteXml writes the fields as attributes and then the children.
 * Inside the class only LoadFromXml assigns the fields, and outside code can only read them.
 * Static AciPropertyMeta and AciMoMeta entries describe every attribute, along with the naming
 * pattern that MakeRn follows.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class VzRFltP : ManagedObject {
    private string childAction;
    private string descr;
    private string id;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string ownerKey;
    private string ownerTag;
    /// <summary>
    /// Sets the four low bits (1+2+4+8 = 15). MarkDirty copies this value over dirtyMask0 as a
    /// whole, replacing any earlier bits rather than adding to them. WriteXml below tests no single
    /// bit of it.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    public VzRFltP() {
    }

    /// <summary>
    /// Links both ways: the object records its parent and is then passed to the parent's
    /// AddManagedObject, so constructing it is enough to attach it.
    /// </summary>
    public VzRFltP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    public string Descr {
        get {
            return descr;
        }
    }
    public string Id {
        get {
            return id;
        }
    }
    public string LcOwn {
        get {
            return lcOwn;
        }
    }
    public string ModTs {
        get {
            return modTs;
        }
    }
    public string MonPolDn {
        get {
            return monPolDn;
        }
    }
    public string Name {
        get {
            return name;
        }
    }
    public string OwnerKey {
        get {
            return ownerKey;
        }
    }
    public string OwnerTag {
        get {
            return ownerTag;
        }
    }

    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }

    public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {
        WriteXml( w, "vzRFltP", option );
    }

    public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {
        // Under the Dirty option a clean object writes nothing at all, not even its start element
        // or children. Every attribute below needs All, so a dirty object written with Dirty
        // produces a bare element holding only its children's output.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("id", id);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
        if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", ownerKey);
        if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", ownerTag);
        if (option == WriteXmlOption.All) {
            // When rn is unset, it is derived from dn by removing everything up to the last slash
            // that lies outside square brackets. Group d counts open brackets, and the conditional
            // rejects a slash at nonzero depth. For dn "uni/tn-a/fp-[x/y]" the result is
            // "fp-[x/y]". A dn with no such slash is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)?((string.IsNullOrEmpty(dn))?"":(Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""))):(rn));
        }
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to the attributes, because IsEmptyElement is false once the reader
        // sits on an attribute node. The saved value decides below whether any content follows.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "id":
                        id = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "rn":
                        // An empty rn falls back to the dn-based derivation used in WriteXml. This
                        // works only if the dn attribute came earlier in the element; otherwise rn
                        // becomes an empty string.
                        rn = string.IsNullOrEmpty(r.Value)?((string.IsNullOrEmpty(dn))?"":(Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""))):(r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attributes are stored under the name with its first letter
                        // upper-cased. A repeated name makes Add throw, and the catch below then
                        // overwrites the earlier entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // If assigning a known attribute throws, its raw value is kept as an extra
                // property instead, so loading goes on.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no content and no end tag, so reading on would consume the
        // parent's following nodes.
        if (isEmptyElement) return;
        // Each child's LoadFromXml consumes its own subtree up to its end tag. The next EndElement
        // seen here is therefore this element's own, and it ends the load.
        while (r.Read()) {
            if ( r.NodeType == XmlNodeType.EndElement ) return;
            if ( r.NodeType != XmlNodeType.Element ) continue;
            // The child's class is chosen from the element name. The child is added to the list
            // before it loads, so it stays there even if its own load throws.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // Builds the relative name from id: id "3" gives "fp-3", and a null id gives "fp-".
        return string.Format("fp-{0}", id);
    }

    public string MakePDn() {
        // Always returns the literal text None; no field is consulted.
        return string.Format("None");
    }

    public static string[] AccessPrivilege = new string[] {"admin"};

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,default(uint?), null, new string[] {"default", "implicit"}, new string[] {"1-65535"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,default(uint?), @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Binds the class name, element name vzRFltP and naming pattern fp-{id} to the child class
    /// names, privileges and property entries listed. The pattern has to stay in step with MakeRn,
    /// which also keys on id, the one property whose entry is marked Naming.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRFltP", "vzRFltP", "fp-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultDelegate", "HealthInst", "VzRFltE", "VzRsFiltGraphAtt", "VzRsRFltPOwner", "VzRtConnToFlt", "VzRtConnToFltInst", "VzRtFwdRFltPAtt", "VzRtRFltAtt", "VzRtRevRFltPAtt", "VzRtRfltpConn", "VzRtTabooRFltAtt", "VzRtToRemoteRFltAtt", "VzRtToRemoteRFltP"}, new string[] {"admin"} ,new AciPropertyMeta[] {DescrMeta,DnMeta,IdMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta});
}
}
