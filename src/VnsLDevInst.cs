using System;
using System.Xml;

namespace Calranex.Aci {
    ///<summary>
    /// A concrete representation of the Calranex APIC "vnsLDevInst" Managed Object. </summary>
public class VnsLDevInst : ManagedObject {
    /// <summary>
    /// Parameterless construction leaves every field null and attaches to no parent; LoadFromXml or
    /// a parent's child loop fills it in.
    /// </summary>
    public VnsLDevInst() : base() {
    }

    /// <summary>
    /// Links both ways: the parent reference is set on this object and this object is added to the
    /// parent's collection, so the parent later writes it out through its own child pass.
    /// </summary>
    public VnsLDevInst(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets priKey after linking, so the parent receives the object before its naming key is set;
    /// ctxName, the other naming part, stays null until loaded from XML.
    /// </summary>
    public VnsLDevInst(ManagedObject pMo, string priKey) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.priKey = priKey;
    }

    /// <summary>
    /// Sets all four bits of the first dirty mask at once, the same value as FLD_MASK0, so the
    /// object counts as dirty for a Dirty-mode write.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = (uint) 15u ;
    }

    /// <summary>
    /// Read-only here, like every property below; values only arrive through LoadFromXml.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction ;
        }
    }

    public string CtxName {
        get {
            return ctxName ;
        }
    }

    public string LcOwn {
        get {
            return lcOwn ;
        }
    }

    public string ModTs {
        get {
            return modTs ;
        }
    }

    public string MonPolDn {
        get {
            return monPolDn ;
        }
    }

    public string PriKey {
        get {
            return priKey ;
        }
    }

    /// <summary>
    /// The cast fails at run time for any ManagedObject that does not derive from AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo) ;
    }

    /// <summary>
    /// Same three privileges as the class meta below; keep the two lists in step if one changes.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin",
        "nw-svc-device",
        "nw-svc-policy"
    };

    /// <summary>
    /// One of the two naming properties in the rn, with a length of 1 to 512, so it cannot be
    /// empty.
    /// </summary>
    public static readonly AciPropertyMeta CtxNameMeta = new AciPropertyMeta("CtxName", "ctxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 512u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf"
            }, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// Timestamps follow the pattern yyyy-MM-ddTHH:mm:ss with optional .fff milliseconds and an
    /// optional +hh:mm offset, for example 2020-01-31T23:59:59.123+00:00. The words defaultValue
    /// and never are also accepted in place of a time.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
                "defaultValue",
                "never"
            }, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// Allows up to three comma-joined words from created, modified and deleted, for example
    /// "created,modified". Because every part is optional, an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// The child class names list what may nest under this object. OutputOnly marks the whole
    /// object as read back from the controller rather than sent.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsLDevInst", "vnsLDevInst", "LDevInst-{[PriKey]}-ctx-{ctxName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
                "FaultCounts",
                "FaultInst",
                "HealthInst",
                "VnsDevCtxLblInfo",
                "VnsEPpInfo",
                "VnsRtLDevInst"
            }, new string[]{
                "admin",
                "nw-svc-device",
                "nw-svc-policy"
            }, new AciPropertyMeta[]{
                CtxNameMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PriKeyMeta, RnMeta, StatusMeta
            });

    private string childAction;

    private string ctxName;

    private string lcOwn;

    private string modTs;

    private string monPolDn;

    private string priKey;

    private const uint FLD_MASK0 = 15u;


    /// <summary>
    /// Uses the class's wire name as the element name; the other overload lets a caller nest it
    /// under a different tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsLDevInst", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode an object that is not dirty writes nothing, and neither do its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return ;
        }
        w.WriteStartElement(localName);
        // Attributes are written only in All mode. A dirty object in Dirty mode therefore emits a
        // bare element that holds only its children. A null field is written as an empty
        // attribute, not left out.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("ctxName", ctxName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("priKey", priKey);
        // When rn is empty, it is taken from dn by cutting everything up to the last slash. For
        // example, dn "uni/a/LDevInst-[k]-ctx-c" gives "LDevInst-[k]-ctx-c". A dn with no slash is
        // used whole.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        // Children are written inside this element, after its attributes, which XmlWriter
        // requires.
        childWriteXml(w, option) ;
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to the attributes, because IsEmptyElement answers for the element
        // node and not for an attribute node.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                  case "childAction":
                      this.childAction = r.Value;
                      break;
                  case "ctxName":
                      this.ctxName = r.Value;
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
                  case "priKey":
                      this.priKey = r.Value;
                      break;
                  case "rn":
                      // The dn fallback only works if the dn attribute came earlier in the
                      // element; if rn comes first and is empty, dn is still unset and rn stays
                      // empty.
                      this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
                  case "status":
                      this.status = r.Value;
                      break;
                  default:
                      // Unknown attributes are kept under their name with the first letter raised,
                      // so "fooBar" is stored as "FooBar".
                      this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                }
            }
            catch {
                // Any failure while storing a known attribute sends the raw value to the extra
                // properties instead, so one bad attribute does not stop the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's next node.
        if (empty) {
            return ;
        }
        while (r.Read()) {
            // Each child load consumes its own subtree, so the first end tag met at this level is
            // this element's own.
            if (r.NodeType == XmlNodeType.EndElement) {
                return ;
            }
            else if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name picks the class; the dynamic cast defers the AciBase check to run
            // time.
            AciBase childMo = (dynamic)ClassFactory.CreateObject(r.Name);
            child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // Built from priKey in brackets and then ctxName; for example, priKey "k" and ctxName "c"
        // give "LDevInst-[k]-ctx-c".
        return string.Format("LDevInst-[{0}]-ctx-{1}", priKey, ctxName);
    }

    public string MakePDn() {
        return string.Format("None");
    }
}
}
