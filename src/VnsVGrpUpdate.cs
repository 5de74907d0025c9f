/*
 * Models one vnsVGrpUpdate object in a tree of managed objects and converts it to and from XML.
 * LoadFromXml fills the private fields from attributes, keeps unknown or unparsable attributes as
 * extra properties, and builds child objects from nested elements through ClassFactory. WriteXml
 * writes the same fields back out, choosing attributes by the requested option and a dirty bit
 * mask. TDn is the only settable property, and its setter marks its dirty bit. MakeRn puts that
 * value in brackets to form the relative name.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
public class VnsVGrpUpdate : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tDn;
    private ushort uid;

    /// <summary>
    /// Dirty bit for tDn. WriteXml also tests 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for
    /// extra properties.
    /// </summary>
    private const uint FLD_MASK0_TDN                       = 0x10u;
    /// <summary>
    /// Union of all five dirty bits, 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1f.
    /// </summary>
    private const uint FLD_MASK0                           = 0x1fu;
    public static string[] AccessPrivilege = {
       	"admin"
    };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                     new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
               );

    /// <summary>
    /// A four-digit year, month 01–12, day 00–31, 'T', then hour 00–23, minutes and seconds, with
    /// an optional three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                     new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    /// <summary>
    /// Up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified". The pattern also matches an empty value.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                     new string[] {  }, new string[] { "0-4294967295" }
               );

    public static readonly AciMoMeta Meta = new AciMoMeta("VnsVGrpUpdate", "vnsVGrpUpdate", 
                     "vGrpUpd-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
                     new string[] {  },
                     new string[] { "admin" },
                     new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TDnMeta, UidMeta }
              );


    public VnsVGrpUpdate() {
    }
    /// <summary>
    /// Links both ways: the parent is recorded on this object and this object is added to the
    /// parent's children.
    /// </summary>
    public VnsVGrpUpdate(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// The object joins the parent's children before tDn is set. tDn is assigned through the TDn
    /// setter, so it carries its dirty bit.
    /// </summary>
    public VnsVGrpUpdate(ManagedObject pMo, string tDn) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.TDn = tDn;
    }
    
    /// <summary>
    /// Replaces the whole mask rather than OR-ing into it, so a later Dirty write includes dn, rn,
    /// status, tDn and the extra properties.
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
    
    public string TDn {
        get { return this.tDn; }
        // ORs in only the tDn bit and leaves the other bits as they were. Assigning the same value
        // again still marks it.
        set { 
        this.tDn = value; 
        	this.dirtyMask0 |= FLD_MASK0_TDN;
        }
    }
    
    public ushort Uid {
        get { return this.uid; }
    }

    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase) mo);
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsVGrpUpdate", option);
    }
    
    /// <summary>
    /// Under All every attribute is written. Under Dirty a clean object writes nothing, not even
    /// its children. A dirty object writes only those of dn, rn, status, tDn and the extra
    /// properties whose bits are set, and never childAction, lcOwn, modTs or uid.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
        	return;	
    	}
    	w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x1u) != 0)) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x2u) != 0)) {
            // When rn is empty but dn is set, rn is cut from dn up to its last '/' outside square
            // brackets. The balancing groups track bracket depth, so dn
            // "uni/tn-a/vGrpUpd-[uni/tn-a/x]" gives "vGrpUpd-[uni/tn-a/x]".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x4u) != 0)) {
            w.WriteAttributeString("status", this.status);
        }
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_TDN) != 0)) {
            w.WriteAttributeString("tDn", this.tDn);
        }
        // A uid that failed to parse on load is kept as the extra property "Uid", and the loop
        // below writes it as "uid". This check stops the attribute from being written twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x8u) != 0)) {
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on this object's start element. It reads the attributes, then consumes
    /// child elements up to this element's end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before moving onto attributes, because IsEmptyElement only describes the
        // element while the reader is on the element node.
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
                    case "rn": 
                        // The dn fallback works only if dn came earlier in attribute order. If rn
                        // comes first, an empty rn stays empty.
                        this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status": 
                        this.status = r.Value;
                        break;
                    case "tDn": 
                        this.tDn = r.Value;
                        break;
                    case "uid": 
                        // Throws on text that is not a whole number in 0–65535, such as "70000".
                        // The catch then keeps the text as the extra property "Uid".
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default: 
                        // If Add throws, the catch stores the value by indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // A value that fails to parse is kept under its name rather than dropped.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (isEmptyElement) {
        	return;
        }
        // Non-element nodes are skipped. Each nested element becomes a child created from its
        // name, joins the list, and loads recursively with the same handle. Each child consumes
        // its own end tag, so the next EndElement seen here is this element's.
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
   	/// The brackets keep a tDn with slashes inside one segment: tDn "uni/tn-a/x" gives
   	/// "vGrpUpd-[uni/tn-a/x]", which the rn-from-dn pattern leaves whole.
   	/// </summary>
   	public override string MakeRn() {
        return string.Format("vGrpUpd-[{0}]", this.tDn);
    }

    /// <summary>
    /// Returns the fixed text "None" whatever the object's state.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
}
}
