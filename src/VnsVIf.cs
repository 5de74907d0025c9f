/*
 * Models one vnsVIf object in a managed-object tree, read from XML and written back out.
 * LoadFromXml copies known attributes into private fields and parses vAscRefCnt as a 16-bit
 * number. It stores anything else as an extra property and builds nested child elements through
 * ClassFactory. No property has a setter, so the dirty mask changes here only through MarkDirty.
 * WriteXml emits attributes only under the All option, and MakeRn builds the relative name from
 * name.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
public class VnsVIf : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private ushort vAscRefCnt;

    /// <summary>
    /// Covers the low four dirty bits. WriteXml tests no single bit in this class, so the mask
    /// matters only through the dirty check at the top of WriteXml.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    public static string[] AccessPrivilege = {
       	"admin", 
	"nw-svc-device", 
	"nw-svc-policy"
    };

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

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    /// <summary>
    /// Name is 1–256 characters from letters, digits, '-', '.', ':' and '_'. It has no '/', so it
    /// fits in one vif-{name} segment unbracketed.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,256}",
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

    public static readonly AciPropertyMeta VAscRefCntMeta = new AciPropertyMeta("VAscRefCnt", "vAscRefCnt", typeof(ushort), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    /// <summary>
    /// The first list names the child classes this class can hold; the second matches
    /// AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsVIf", "vnsVIf", 
                     "vif-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                     new string[] { "FaultCounts", "HealthInst", "HealthNodeInst", "VnsCIfAtt" },
                     new string[] { "admin", "nw-svc-device", "nw-svc-policy" },
                     new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, VAscRefCntMeta }
              );


    public VnsVIf() {
    }
    /// <summary>
    /// The parent is set on this object before the object is added to the parent's children.
    /// </summary>
    public VnsVIf(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Sets every bit in FLD_MASK0 at once, overwriting any earlier mask.
    /// </summary>
    public override void MarkDirty() {
	this.dirtyMask0 = FLD_MASK0;
    }
    
    protected internal string ChildAction {
        get { return this.childAction; }
    }
    
    public string LcOwn {
        get { return this.lcOwn; }
    }
    
    public string ModTs {
        get { return this.modTs; }
    }
    
    public string MonPolDn {
        get { return this.monPolDn; }
    }
    
    public string Name {
        get { return this.name; }
    }
    
    /// <summary>
    /// Read-only; set only from the vAscRefCnt attribute during LoadFromXml.
    /// </summary>
    public ushort VAscRefCnt {
        get { return this.vAscRefCnt; }
    }

    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase) mo);
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsVIf", option);
    }
    
    /// <summary>
    /// Every attribute is gated on All. Under Dirty, a dirty object writes an empty start element
    /// with only its children. A clean object returns early, and its whole subtree is skipped,
    /// including any dirty children.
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
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.All) {
            // With rn empty and dn set, rn is dn after its last '/' outside brackets: dn
            // "uni/tn-a/vif-eth1" gives "vif-eth1".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert.ToString writes the invariant decimal form, so a zero count appears as
            // "0" rather than being left out.
            w.WriteAttributeString("vAscRefCnt", XmlConvert.ToString(this.vAscRefCnt));
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Reads this element's attributes, then nested elements up to its end tag. It leaves the
    /// reader on that end tag, or on the last attribute when the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read while still on the element node, before MoveToNextAttribute moves the
        // reader onto an attribute.
        bool isEmptyElement = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": 
                        this.childAction = r.Value;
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
                    case "monPolDn": 
                        this.monPolDn = r.Value;
                        break;
                    case "name": 
                        this.name = r.Value;
                        break;
                    case "rn": 
                        // Depends on dn being read before rn. Otherwise an empty rn stays empty.
                        this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status": 
                        this.status = r.Value;
                        break;
                    case "vAscRefCnt": 
                        // Text that is not numeric or lies outside 0–65535, such as "-1", throws
                        // here and ends up as the extra property "VAscRefCnt".
                        this.vAscRefCnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    default: 
                        // Extra properties read here are kept on the object, but WriteXml in this
                        // class writes none of them.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Unparsed values stay reachable as extra properties.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (isEmptyElement) {
        	return;
        }
        // Whitespace, text and comments are skipped. Each element found is created by name, added,
        // and left to read through its own end tag. The first EndElement met here therefore closes
        // this element.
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
   	/// A name "eth1" gives "vif-eth1". A null name gives "vif-", because string.Format writes null
   	/// as empty.
   	/// </summary>
   	public override string MakeRn() {
        return string.Format("vif-{0}", this.name);
    }

    /// <summary>
    /// Always yields the fixed text "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
}
}
