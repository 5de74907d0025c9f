/*
 * Holds one managed object that is read-only to callers and named by the tDn it carries; it is
 * loaded from an XML element and written back as one. LoadFromXml fills the private fields, sends
 * unknown attributes to xtraProperty and builds children through ClassFactory. WriteXml emits the
 * attributes and then the children. MakeRn puts tDn in brackets after a fixed prefix, matching the
 * Meta template, in which TDn is the only property with Naming access.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
public class VnsRtGraphInstanceMeta : ManagedObject {

#region Fields

    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// The four low bits are set together. MarkDirty assigns the whole mask, so no single field is
    /// ever flagged alone.
    /// </summary>
    private const uint FLD_MASK0 = 0b1111;

#endregion

#region Constructors

        public VnsRtGraphInstanceMeta() {
            return;
        }

        /// <summary>
        /// Sets the parent first, then registers with pMo through AddManagedObject. Passing null
        /// throws at that second call.
        /// </summary>
        public VnsRtGraphInstanceMeta(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Stores the naming value that MakeRn formats into the rn; this is the only way other than
        /// LoadFromXml to set tDn.
        /// </summary>
        public VnsRtGraphInstanceMeta(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

#endregion

        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing bits into it, so every field counts as dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

#region Accessors

        /// <summary>
        /// These are read-only; within this class the fields are assigned only by LoadFromXml and
        /// the tDn constructor.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
#endregion

#region Methods

    /// <summary>
    /// Adds to child with no parent link set. If mo is not an AciBase, the cast throws
    /// InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "vnsRtGraphInstanceMeta", option);
    }

    /// <summary>
    /// Attributes are written only for WriteXmlOption.All. Dirty skips the whole object unless
    /// IsDirty() is true and otherwise writes just the element and its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        // If rn is empty and dn is not, the regex strips dn through its last '/' at bracket depth
        // zero, with group d tracking depth. For example,
        // "uni/tn-a/rtgraphInstanceMeta-[uni/tn-a/g]" yields "rtgraphInstanceMeta-[uni/tn-a/g]".
        // Without a top-level '/', dn is used whole.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
        // This must follow the attributes, because XmlWriter accepts attributes only before child
        // content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader  r, AciHandle Acihandle=null) {
        // Captured before the attribute walk, since on an attribute node IsEmptyElement is false.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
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
                        // Deriving rn from dn works only when dn was parsed before rn; attribute
                        // order therefore decides whether an empty rn gets filled.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    default:
                        // Unrecognised attributes go into xtraProperty under Utils.FirstCharUpper
                        // of their name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no child nodes or end tag to read, so the method returns before the
        // loop.
        if (empty) {
            return;
        }
        // The first end element reached is taken as this element's close. Each child's LoadFromXml
        // must leave the reader at that child's own end tag, and non-element nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase obj = ClassFactory.CreateObject(r.Name);
            // The child goes into the list before loading, so a partial child remains there if its
            // load throws.
            child.Add(obj);
            obj.LoadFromXml(r , Acihandle);

        }
    }

    public override string MakeRn() {
        // Example: tDn "uni/tn-t/g" gives "rtgraphInstanceMeta-[uni/tn-t/g]". A null tDn gives
        // "rtgraphInstanceMeta-[]".
        return string.Format("rtgraphInstanceMeta-[{0}]", tDn);
    }

    public string MakePDn()
    {
      // Returns the fixed string "None" whatever the fields hold.
      return string.Format("None");
    }

#endregion

        /// <summary>
        /// Repeats the privilege list passed to Meta, as a separate public array that can be
        /// changed.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin", "nw-svc-policy" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "unspecified", "vnsGraphInst" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// This is the only Naming property, matching the {[TDn]} slot in the Meta rn template and
        /// the value MakeRn brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Ties the class name, the XML element name and the rn template to the seven property
        /// records, with OutputOnly access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtGraphInstanceMeta", "vnsRtGraphInstanceMeta", "rtgraphInstanceMeta-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin", "nw-svc-policy" }, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
}
}
