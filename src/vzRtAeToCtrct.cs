/*
 * Holds one vzRtAeToCtrct object, named by the tDn it refers to, as read-only strings and moves it
 * to and from XML. A constructor attaches it to a parent and can set tDn, from which MakeRn builds
 * rtfvAeToCtrct-[tDn]. LoadFromXml reads the attributes, keeps unknown ones in xtraProperty and
 * builds nested elements as children through ClassFactory; WriteXml writes the same attributes in
 * a fixed order and then the children, skipping the object under Dirty when it is clean. The
 * static metas describe each property and the class.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {


/// <summary>
/// Contracts bound to an Application EPG
/// vzRtAeToCtrct, class info.
/// write access: [admin]
/// </summary>
public class VzRtAeToCtrct : ManagedObject {
    /// <summary>
    /// CONSTRUCTOR
    /// </summary>
    public VzRtAeToCtrct() {
    }

    /// <summary>
    /// CONSTRUCTOR
    /// Creates child and set parent.
    /// </summary>
    /// <param name="pMo">Parent Managed Object to attach to</param>
    public VzRtAeToCtrct(ManagedObject pMo) {
        // The parent link is set first, then the parent adds this object; a null pMo makes the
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
    public VzRtAeToCtrct(ManagedObject pMo, String tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        // tDn is assigned only after the parent has already added the object, so during
        // AddManagedObject tDn is still null; MakeRn gives the full name only once this line has
        // run.
        this.tDn = tDn;
    }

    /// <summary>
    /// Mark object as dirty by setting dirty mask
    /// </summary>
    public override void MarkDirty() {
        // Sets dirtyMask0 to FLD_MASK0, 15, replacing any bits that were set before.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Only LoadFromXml assigns these fields, except tDn, which the two-argument constructor can
    /// also set.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;

    /// <summary>
    /// Bits 0 through 3, value 15, used whole by MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 1<<0 | 1<<1 | 1<<2 | 1<<3;
    private static new Dictionary<string, int> metaLookup;


    /// <summary>
    /// Property: childAction, type="readonly", inlined=False.
    /// </summary>
    protected internal string ChildAction {
        // childAction is visible only to derived classes and this assembly, yet it is read and
        // written as an attribute like the rest.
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
        // tDn is the naming value: MakeRn puts it inside the brackets of the rn, and TDnMeta marks
        // it Naming.
        get { return tDn; }
    }


    /// <summary>
    /// Adds the object to the child list without setting its parent, unlike the constructors.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Serialize managed object to XML
    /// </summary>
    /// <param name="w"></param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        // Fixes the element name to vzRtAeToCtrct for the overload without localName.
        WriteXml(w, "vzRtAeToCtrct", option);
    }

    /// <summary>
    /// Serialize managed object to XML
    /// </summary>
    /// <param name="w"></param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // A clean object under Dirty writes nothing, children included.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);

        // Attributes are written only under All; under any other option the element carries no
        // attributes, only its children. Null fields are written as empty attribute values.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
        // When rn is empty, the text after the last '/' outside square brackets is used, so
        // slashes inside the bracketed tDn are kept: dn
        // uni/tn-a/brc-k/rtfvAeToCtrct-[uni/tn-a/ap-b/epg-c] gives
        // rtfvAeToCtrct-[uni/tn-a/ap-b/epg-c]. A dn with no such '/' is used whole.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
        // Children follow the attributes because attributes can no longer be written once child
        // content starts.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Deserialize XML and set managed object
    /// </summary>
    /// <param name="r"></param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Read before moving onto the attributes, since IsEmptyElement describes only the element
        // node and would not report a self-closing tag afterwards.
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
                        // The fallback uses dn only if a dn attribute came earlier; with rn before
                        // dn an empty rn stays empty.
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
                        // Unknown names go to xtraProperty under the key Utils.FirstCharUpper
                        // makes; if Add throws, the catch stores the value through the indexer, so
                        // the latest value wins.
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

        // Non-element nodes are skipped; each child reads up to its own end tag, so the end
        // element met here closes this element and ends the load.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;

            // The class is chosen from the element name; the child is listed before it loads
            // itself with the same handle.
            AciBase c = ClassFactory.CreateObject(r.Name);
            child.Add(c);
            c.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Wraps tDn in brackets: tDn uni/tn-a/ap-b/epg-c gives rtfvAeToCtrct-[uni/tn-a/ap-b/epg-c],
    /// and a null tDn gives rtfvAeToCtrct-[].
    /// </summary>
    public override string MakeRn() {
        return String.Format("rtfvAeToCtrct-[{0}]", tDn);
    }

    public string MakePDn() {
        // Always returns the text None, since String.Format with no arguments returns its format
        // unchanged.
        return String.Format("None");
    }

    public static string[] AccessPrivilege = {"admin"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The array lists the named values given for tCl; LoadFromXml stores any value without
    /// checking it against them.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvAREpPCtrct", "fvREpPCtrct", "unspecified"}, new string[]{"0-4294967295"});

    /// <summary>
    /// Naming here, where the matching meta in vzRsToAnyDef is ReadWrite; it is the value MakeRn
    /// places in the rn.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The rn pattern rtfvAeToCtrct-{[TDn]} matches what MakeRn builds; the class is OutputOnly
    /// with the admin privilege and seven property metas.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRtAeToCtrct", "vzRtAeToCtrct", "rtfvAeToCtrct-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
}

}
