/*
 * Models one read-only tree node stored as an "adcomAwiCont" XML element, with string attributes
 * and a list of child nodes. LoadFromXml fills the fields from the element's attributes and sends
 * unknown or failing ones to xtraProperty. It then builds each child element through ClassFactory
 * and lets that child read its own subtree. WriteXml goes the other way, writing the attributes
 * and then the children through childWriteXml. MakeRn and MakePDn return the fixed name parts
 * "acont" and "adcomsg", and the static meta fields describe each property so callers can inspect
 * the class without an instance.
 */
using System.Xml;
using System.Collections.Generic;
using System;

namespace Calranex.Aci
{
    public class AdcomAwiCont : ManagedObject
    {
        public AdcomAwiCont() {        }
        /// <summary>
        /// Links the node in both directions. The parent reference is set first, then the parent
        /// adds this node to its own collection, so a node built this way is reachable from either
        /// side without a later AddChild call.
        /// </summary>
        public AdcomAwiCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// These fields stay null until LoadFromXml meets the matching attribute. They are exposed
        /// only through the read-only getters below, so in this class XML loading is the only thing
        /// that sets them.
        /// </summary>
        private string childAction;
        private string fbDom;
        private string hrsm;
        private string lcOwn;
        private string lockFbDom;
        private string modTs;
        private string name;
        private string v;
        private string vMuid;
        private string vTs;
        public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// Bits 0 through 3 together give the value 15.
    /// </summary>
    private const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3) ;
        /// <summary>
        /// Assigns 15 outright rather than OR-ing bits in, so this call clears any bit above bit 3
        /// that dirtyMask0 held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string FbDom
        {
            get
            {
                return this.fbDom;
            }
        }
        public string Hrsm
        {
            get
            {
                return this.hrsm;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string LockFbDom
        {
            get
            {
                return this.lockFbDom;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        public string V
        {
            get
            {
                return this.v;
            }
        }
        public string VMuid
        {
            get
            {
                return this.vMuid;
            }
        }
        public string VTs
        {
            get
            {
                return this.vTs;
            }
        }
        /// <summary>
        /// Takes any ManagedObject but casts it to AciBase, so an argument that is not an AciBase
        /// throws InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name given here is the same XML name that Meta records for this class.
            WriteXml(w, "adcomAwiCont", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
           // Under Dirty, a clean node writes nothing, not even its children. A dirty node writes
           // its element, but every attribute below is gated on All, so Dirty output holds only
           // the element name and whatever the children write.
           if (option == WriteXmlOption.Dirty && !IsDirty()) return;
           w.WriteStartElement(localName);

           // Attributes are written in alphabetical order. A field still null is passed to
           // WriteAttributeString, which writes it as an empty value.
           if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
           if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("fbDom", this.fbDom);
           if (option == WriteXmlOption.All) w.WriteAttributeString("hrsm", this.hrsm);
           if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("lockFbDom", this.lockFbDom);
           if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
           if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
           // When rn is empty but dn is known, rn is rebuilt as the text after the last slash of
           // dn. For example, "adcomsg/acont" gives "acont". A dn with no slash is written
           // unchanged.
           if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
           if (option == WriteXmlOption.All) w.WriteAttributeString("v", this.v);
           if (option == WriteXmlOption.All) w.WriteAttributeString("vMuid", this.vMuid);
           if (option == WriteXmlOption.All) w.WriteAttributeString("vTs", this.vTs);
           // Children come after every attribute because XmlWriter needs all attributes of an
           // element before any child content.
           childWriteXml(w, option);
           w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop. Once the reader sits on an attribute,
            // IsEmptyElement reports false, so a self-closing element such as <adcomAwiCont
            // name="x"/> would otherwise fall into the child loop below.
            bool bIsEmpty = r.IsEmptyElement;
     SetHandle(Acihandle);
            // The try is the loop's body, so each attribute gets its own try and one failing
            // attribute does not stop the rest from loading.
            while (r.MoveToNextAttribute())
            try {
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "fbDom":
                        this.fbDom = r.Value;
                        break;
                    case "hrsm":
                        this.hrsm = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "lockFbDom":
                        this.lockFbDom = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // Uses this.dn as it stands at this point, so the rebuild works only when
                        // dn comes before rn among the attributes. If rn is empty and dn has not
                        // been read yet, rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "v":
                        this.v = r.Value;
                        break;
                    case "vMuid":
                        this.vMuid = r.Value;
                        break;
                    case "vTs":
                        this.vTs = r.Value;
                        break;
                   default:
                       // Attributes this class doesn't name are kept in xtraProperty, keyed by
                       // Utils.FirstCharUpper of the attribute name.
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
               }
            } catch {
                 // Any exception thrown inside the switch lands here. The raw text is then stored
                 // through the indexer, which replaces an existing entry where Add would add one.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (bIsEmpty) return;
            // Read moves past the attributes. This loop relies on each child's LoadFromXml leaving
            // the reader on that child's end tag, so the next EndElement seen at this level is
            // this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase child = ClassFactory.CreateObject(r.Name);

                // The child is added before it loads, so it is already in the list even if its own
                // loading throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
          // Matches the rn recorded in Meta. Combined with MakePDn it gives "adcomsg/acont", which
          // is exactly the parent dn that AdcomDiffTime.MakePDn returns.
          return "acont";
        }
        public string MakePDn() {
          // With no arguments, string.Format returns the format string unchanged.
          return string.Format("adcomsg");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FbDomMeta = new AciPropertyMeta("FbDom", "fbDom", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HrsmMeta = new AciPropertyMeta("Hrsm", "hrsm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LockFbDomMeta = new AciPropertyMeta("LockFbDom", "lockFbDom", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, month, day, "T", hours, minutes and seconds,
        /// then an optional three-digit fraction and an optional "+hh:mm" offset. "never" is also
        /// in this property's value list.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name and Status are the only ReadWrite properties here. Name's pattern allows up to 16
        /// letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, such
        /// as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VMeta = new AciPropertyMeta("V", "v", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VMuidMeta = new AciPropertyMeta("VMuid", "vMuid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VTsMeta = new AciPropertyMeta("VTs", "vTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class name, the XML name "adcomAwiCont" and the rn "acont" together, and lists
        /// AdcomAwi, AdcomDiffTime and AdcomTsClusterSize as child classes. The property list
        /// covers dn, rn and status, which are base fields, but has no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomAwiCont", "adcomAwiCont", "acont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{"AdcomAwi", "AdcomDiffTime", "AdcomTsClusterSize"}, new string[]{"admin"}, new AciPropertyMeta[] { DnMeta, FbDomMeta, HrsmMeta, LcOwnMeta, LockFbDomMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, VMeta, VMuidMeta, VTsMeta });
        static Dictionary<string, int> propertyIndexes;
    }
}
