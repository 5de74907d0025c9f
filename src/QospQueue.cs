using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class QospQueue: ManagedObject {
        public static String[] AccessPrivilege = new string[]{"access-qos", "admin"};
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{@"0-4294967295"});
        /// <summary>
        /// Limit is a string checked against the range 1500 to 9216, with "defaultValue" as its
        /// only named value.
        /// </summary>
        public static readonly AciPropertyMeta LimitMeta = new AciPropertyMeta("Limit", "limit", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{@"1500-9216"});
        public static readonly AciPropertyMeta MethMeta = new AciPropertyMeta("Meth", "meth", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "dynamic", "static"}, new string[]{@"0-4294967295"});
        /// <summary>
        /// ModTs accepts an ISO-style timestamp with optional milliseconds and offset, or the named
        /// values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        /// <summary>
        /// Status holds up to three comma-separated entries of created, modified or deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Marked OutputOnly, so this object is reported by the controller; its public properties
        /// have getters only and are filled by LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QospQueue", "qospQueue", "queue", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-qos", "admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, LimitMeta, MethMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

        private string childAction;
        private string descr;
        private string lcOwn;
        private string limit;
        private string meth;
        private string modTs;
        private string name;
            /// <summary>
            /// Four low bits are set; MarkDirty assigns them all at once.
            /// </summary>
            private const UInt32 FLD_MASK0 = 0xfu;

        public QospQueue() : base() {
        }

        /// <summary>
        /// The parent link is set first and this queue is then registered among the parent's
        /// children, so both sides refer to each other.
        /// </summary>
        public QospQueue(ManagedObject pMo): base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Every tracked field is flagged at once by replacing the mask, not by OR-ing into it.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// 'childAction' property is a system debug property that specifies the action to take in case of a change to a containment subtree.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// 'descr' is a description property for the managed object instance.
        /// </summary>
        public string Descr {
            get {  return descr; }
        }

        /// <summary>
        /// 'lcOwn' represents the local link ownership. The local ownership state can be one of the following\nvalues:\n- local - the managed object is created locally (this is the default value) \n- policy - the managed object is partially created and configured by the server\n- replica - the managed object is copied from an external source\n- resolveOnBehalf - the managed object had not been created locally but gets created\nbased on an external trigger, and in turn the management is transferred to the\nserver
        /// </summary>
        public string LcOwn {
            get {  return lcOwn; }
        }

        /// <summary>
        /// 'limit' represents the size of the buffer. The allowable range of values is application-specific. For example, for Ethernet interfaces, the value of the attribute is \nfrom 1500 to 9216, and the default is 1500.
        /// </summary>
        public string Limit {
            get {  return limit; }
        }

        /// <summary>
        /// 'meth' represents the message queueing method used. The available values are random early detect (red) and drop-tail.
        /// </summary>
        public string Meth {
            get {  return meth; }
        }

        /// <summary>
        /// 'modTs' is a system property that captures the modification timestamp for any property/relation/children change.
        /// </summary>
        public string ModTs {
            get {  return modTs; }
        }

        /// <summary>
        /// 'name' is a symbolic name property for the managed object instance.
        /// </summary>
        public string Name {
            get {  return name; }
        }

        /// <summary>
        /// Adds MO as child to QospQueue
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The double cast lets any ManagedObject go into the AciBase child list, which assumes
            // ManagedObject derives from AciBase.
            child.Add((AciBase)((object)mo));
        }

        /// <summary>
        /// Writes object properties as attributes and children as child elements
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="option">Specifies whether to write all or dirty object data.</param>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {
            WriteXml(w, "qospQueue", option);
        }

        /// <summary>
        /// Writes object properties as attributes and children as child elements
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">Local element name to be used</param>
        /// <param name="option">Specifies whether to write all or dirty object data.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode a clean object writes nothing at all, not even an empty element.
        if ((option != WriteXmlOption.Dirty) || IsDirty()) {
            w.WriteStartElement(localName);
                // Attributes are written only in All mode; in Dirty mode the element carries just
                // its children.
                if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
                    if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
                    if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
                    if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
                    if (option == WriteXmlOption.All) w.WriteAttributeString("limit", limit);
                    if (option == WriteXmlOption.All) w.WriteAttributeString("meth", meth);
                    if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
                    if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
                    // The same rn fallback as in LoadFromXml is applied when writing, so a queue
                    // loaded with only a dn still writes an rn.
                    if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                    if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Load data from AciXmlReader
        /// </summary>
        /// <param name="r">AciXmlReader</param>
        /// <param name="Acihandle">AciHandle</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, where it no longer describes the element. A self-closing element has no
            // end tag, so the child loop below must be skipped for it.
            bool _isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                case @"childAction":
                    childAction = r.Value;
                    break;
                    case @"descr":
                        descr = r.Value;
                        break;
                    case @"dn":
                        dn = r.Value;
                        break;
                    case @"lcOwn":
                        lcOwn = r.Value;
                        break;
                    case @"limit":
                        limit = r.Value;
                        break;
                    case @"meth":
                        meth = r.Value;
                        break;
                    case @"modTs":
                        modTs = r.Value;
                        break;
                    case @"name":
                        name = r.Value;
                        break;
                    case @"rn":
                        // An empty rn with a known dn is rebuilt from the dn's last segment, so
                        // "a/b/queue" gives "queue". This only works if the dn attribute came
                        // before rn in the element; otherwise dn is still unset here.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case @"status":
                        status = r.Value;
                        break;
                    default:
                        // Attributes this class does not model are kept with the first letter
                        // upper-cased, so "fooBar" is stored as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                } catch {
                    // A value that fails to store falls back to the extra property bag under its
                    // capitalised name instead of stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // For a self-closing element, reading on would consume the parent's following nodes as
            // if they were this queue's children.
            if (_isEmpty) return;

            // Each nested element becomes a child object that reads its own subtree, so the first
            // EndElement seen here is this queue's own closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's type is chosen by element name through ClassFactory; the dynamic
                // cast defers the conversion to AciBase until run time.
                AciBase _cc = (dynamic)ClassFactory.CreateObject(r.Name);
                child.Add(_cc);
        _cc.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Creates a relative DN
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
