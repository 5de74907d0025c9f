/*
 * Models one vnsVNodeDef object in a managed-object tree, loaded from XML attributes and nested
 * elements and written back to XML. Known attributes, including descr, ownerKey and ownerTag, go
 * into private fields. Unknown or failing attributes are kept as extra properties, and each nested
 * element becomes a child built by ClassFactory. All properties are read-only here, and WriteXml
 * emits attributes only under the All option. MakeRn derives the relative name from name, so name
 * must be loaded before an rn is built.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
public class VnsVNodeDef : ManagedObject {
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;

    /// <summary>
    /// Covers the low four dirty bits. No single bit is tested in WriteXml, so the mask only
    /// decides whether a Dirty write happens at all.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    public static string[] AccessPrivilege = {
       	"admin", 
	"nw-svc-device", 
	"nw-svc-policy"
    };

    /// <summary>
    /// 0–128 characters from letters, digits, space and the listed punctuation. Double quote,
    /// apostrophe, '&lt;', '=', '&gt;', square brackets, '^' and backtick are outside the set, and
    /// an empty value matches.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                     new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                     new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
               );

    /// <summary>
    /// Name is 1–64 characters from letters, digits, '-', '.', ':' and '_'. That is shorter than
    /// descr allows, and it contains no '/'.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    /// <summary>
    /// Same character set and 0–128 length as descr.
    /// </summary>
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    /// <summary>
    /// Same character set, but at most 64 characters.
    /// </summary>
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    /// <summary>
    /// The first list names the child classes this class can hold, such as FaultDelegate. The
    /// second matches AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsVNodeDef", "vnsVNodeDef", 
                     "VNodeDef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                     new string[] { "FaultDelegate", "StsExtInDef", "StsExtOutDef", "StsFabInDef", "StsFabInRevDef", "StsFabOutDef", "StsFabOutRevDef" },
                     new string[] { "admin", "nw-svc-device", "nw-svc-policy" },
                     new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta }
              );


    public VnsVNodeDef() {
    }
    /// <summary>
    /// Records the parent first, then adds this object to the parent's children, so both ends of
    /// the link are set before the constructor returns.
    /// </summary>
    public VnsVNodeDef(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Overwrites the mask with all four bits rather than adding to it.
    /// </summary>
    public override void MarkDirty() {
	this.dirtyMask0 = FLD_MASK0;
    }
    
    protected internal string ChildAction {
        get { return this.childAction; }
    }
    
    /// <summary>
    /// Read-only, like OwnerKey and OwnerTag below. These fields change only through LoadFromXml.
    /// </summary>
    public string Descr {
        get { return this.descr; }
    }
    
    public string LcOwn {
        get { return this.lcOwn; }
    }
    
    public string ModTs {
        get { return this.modTs; }
    }
    
    public string Name {
        get { return this.name; }
    }
    
    public string OwnerKey {
        get { return this.ownerKey; }
    }
    
    public string OwnerTag {
        get { return this.ownerTag; }
    }

    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase) mo);
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsVNodeDef", option);
    }
    
    /// <summary>
    /// Only All writes attributes. Dirty writes nothing for a clean object and its subtree, and
    /// only the bare element and children for a dirty one. The attribute order below is
    /// alphabetical, matching the property list in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
        	return;	
    	}
    	w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", this.descr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerKey", this.ownerKey);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerTag", this.ownerTag);
        }
        if (option == WriteXmlOption.All) {
            // An empty rn with a known dn falls back to dn after its last '/' outside brackets: dn
            // "uni/tn-a/VNodeDef-n1" gives "VNodeDef-n1".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Starts on this element's start tag and reads the attributes first. It then consumes nested
    /// elements until this element's end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before the attribute loop, because once the reader sits on an attribute,
        // IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": 
                        this.childAction = r.Value;
                        break;
                    case "descr": 
                        this.descr = r.Value;
                        break;
                    case "dn": 
                        this.dn = r.Value;
                        break;
                    case "lcOwn": 
                        this.lcOwn = r.Value;
                        break;
                    case "modTs": 
                        this.modTs = r.Value;
                        break;
                    case "name": 
                        this.name = r.Value;
                        break;
                    case "ownerKey": 
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag": 
                        this.ownerTag = r.Value;
                        break;
                    case "rn": 
                        // Only a dn read earlier in the same pass can fill an empty rn. Attribute
                        // order therefore decides the result.
                        this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status": 
                        this.status = r.Value;
                        break;
                    default: 
                        // A name that already exists in the extra properties makes Add throw. The
                        // catch then stores the value by indexer, so the later value replaces the
                        // earlier one.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Any failure in the switch keeps the raw attribute as an extra property.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (isEmptyElement) {
        	return;
        }
        // Skips non-element nodes. Each nested element is created by name, added before loading
        // and loaded with the same handle. Each child reads through its own end tag, so the next
        // EndElement seen here closes this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
   	}
   	/// <summary>
   	/// A name "n1" gives "VNodeDef-n1". A null name gives "VNodeDef-", because string.Format writes
   	/// null as empty.
   	/// </summary>
   	public override string MakeRn() {
        return string.Format("VNodeDef-{0}", this.name);
    }

    /// <summary>
    /// Returns the fixed text "None" and reads no field.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
}
}
