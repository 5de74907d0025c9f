/*
 * Holds one vzRtAnyToCons object, named by the tDn it refers to, as read-only strings and moves it
 * to and from XML. A constructor attaches it to a parent and can set tDn, which MakeRn wraps as
 * rtanyToCons-[tDn]. LoadFromXml copies known attributes into fields, puts others in xtraProperty
 * and builds each nested element as a child through ClassFactory; WriteXml writes the same
 * attributes back, then the children, and under Dirty skips the object when it is clean. The
 * static metas describe each property and the class, with admin and tenant-security as its
 * privileges.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {


/// <summary>
/// Contracts bound to an EPG
/// vzRtAnyToCons, class info.
/// write access: [admin, tenant-security]
/// </summary>
public class VzRtAnyToCons : ManagedObject {
    /// <summary>
    /// CONSTRUCTOR
    /// </summary>
    public VzRtAnyToCons() {
    }

    /// <summary>
    /// CONSTRUCTOR
    /// Creates child and set parent.
    /// </summary>
    /// <param name="pMo">Parent Managed Object to attach to</param>
    public VzRtAnyToCons(ManagedObject pMo) {
        // The parent is recorded before the parent adds this object; a null pMo makes the
        // AddManagedObject call throw.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// CONSTRUCTOR
    /// Creates child and set naming property.
    /// </summary>
    /// <param name="pMo">Parent Managed Object to attach to</param>
    /// <param name="tDn">naming property</param>
    public VzRtAnyToCons(ManagedObject pMo, String tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        // Set after AddManagedObject has run, so the parent adds the object while tDn is still
        // null; MakeRn depends on this value.
        this.tDn = tDn;
    }

    /// <summary>
    /// Mark object as dirty by setting dirty mask
    /// </summary>
    public override void MarkDirty() {
        // Replaces dirtyMask0 with 15, bits 0 through 3, whatever it held before.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// These fields change only in LoadFromXml, except tDn, which the two-argument constructor can
    /// also set.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;

    /// <summary>
    /// 1|2|4|8 = 15, the value MarkDirty assigns.
    /// </summary>
    private const uint FLD_MASK0 = 1<<0 | 1<<1 | 1<<2 | 1<<3;
    private static new Dictionary<string, int> metaLookup;


    /// <summary>
    /// Property: childAction, type="readonly", inlined=False.
    /// </summary>
    protected internal string ChildAction {
        // Limited to derived classes and this assembly, though the XML methods still carry
        // childAction.
        get { return childAction; }
    }


    /// <summary>
    /// Property: lcOwn, type="readonly", inlined=False.
    /// </summary>
    public string LcOwn {
        get { return lcOwn; }
    }


    /// <summary>
    /// Property: modTs, type="readonly", inlined=False.
    /// </summary>
    public string ModTs {
        get { return modTs; }
    }


    /// <summary>
    /// Property: tCl, type="readonly", inlined=False.
    /// </summary>
    public string TCl {
        get { return tCl; }
    }


    /// <summary>
    /// Property: tDn, type="naming", inlined=False.
    /// </summary>
    public string TDn {
        // The naming value that MakeRn places between the brackets of the rn.
        get { return tDn; }
    }


    /// <summary>
    /// Lists the object as a child without setting its parent, unlike the constructors.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Serialize managed object to XML
    /// </summary>
    /// <param name="w"></param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        // Always uses vzRtAnyToCons as the element name for this overload.
        WriteXml(w, "vzRtAnyToCons", option);
    }

    /// <summary>
    /// Serialize managed object to XML
    /// </summary>
    /// <param name="w"></param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // A clean object under Dirty is skipped entirely, so its children are not written either.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);

        // Only All writes attributes; with any other option the element is empty apart from its
        // children. A null field becomes an empty attribute value.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
        // An empty rn falls back to dn's text after the last '/' outside brackets, so a bracketed
        // tDn keeps its slashes: dn uni/tn-a/ctx-v/any/rtanyToCons-[uni/tn-a/brc-k] gives
        // rtanyToCons-[uni/tn-a/brc-k].
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
        // Child elements must come after every attribute, because no attribute can be written once
        // content begins.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Deserialize XML and set managed object
    /// </summary>
    /// <param name="r"></param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Taken before the attributes are visited, since IsEmptyElement reports only on the
        // element node itself.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // dn is used only if its attribute came earlier in the element; otherwise
                        // an empty rn is kept empty.
                        rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                    default:
                        // Other names land in xtraProperty under the key Utils.FirstCharUpper
                        // makes; when Add throws, the catch writes through the indexer so the
                        // latest value stays.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // if errors due to version difference, mo will be loaded as a unknown mo
                // put in dictionary
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // returns if current elemnt is emtpy
        if (isEmptyElement) return;

        // Skips non-element nodes; since each child stops on its own end tag, the end element met
        // here is this element's, and loading returns.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;

            // The element name picks the class; the child joins the list first, then loads with
            // the same handle.
            AciBase c = ClassFactory.CreateObject(r.Name);
            child.Add(c);
            c.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // tDn uni/tn-a/brc-k gives rtanyToCons-[uni/tn-a/brc-k]; a null tDn gives rtanyToCons-[].
        return String.Format("rtanyToCons-[{0}]", tDn);
    }

    public string MakePDn() {
        // Returns the text None whatever the state, as String.Format with no arguments leaves its
        // format unchanged.
        return String.Format("None");
    }

    /// <summary>
    /// Same two privileges as those passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin", "tenant-security"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The array lists the named values given for tCl; loading does not check incoming values
    /// against it.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified", "vzAny"}, new string[]{"0-4294967295"});

    /// <summary>
    /// Marked Naming, matching its use in MakeRn and in the rtanyToCons-{[TDn]} pattern below.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The rn pattern rtanyToCons-{[TDn]} matches what MakeRn builds; the class is OutputOnly, with
    /// two privileges and seven property metas.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRtAnyToCons", "vzRtAnyToCons", "rtanyToCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "tenant-security"}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
}

}
