/*
 * Keeps one vzTabooDef object on the client: eight string fields plus the inherited dn, rn and
 * status, each readable through a get-only property. LoadFromXml fills the fields from the
 * attributes of the element the reader is on, then builds one child object per nested element
 * through ClassFactory. WriteXml goes the other way, writing the fields as attributes and then the
 * child list. MakeRn builds the relative name from collDn. The static metadata at the end
 * describes each property and the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    public class VzTabooDef : ManagedObject
    {
        /// <summary>
        /// In this class these fields are set only by LoadFromXml, and collDn also by the
        /// two-argument constructor; the properties below only return them.
        /// </summary>
        private string childAction;
        private string collDn;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// MarkDirty copies this into dirtyMask0; 0xf sets the low four bits (binary 1111).
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        
        public VzTabooDef() : base()
        {
        }

        /// <summary>
        /// Sets the parent link first and then joins pMo's own list, so pMo must not be null.
        /// </summary>
        public VzTabooDef(ManagedObject pMo) 
            : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Like the one-argument form, but also sets collDn, the naming value MakeRn needs; without
        /// it MakeRn gives "tdef-[]", since string.Format turns a null argument into an empty
        /// string.
        /// </summary>
        public VzTabooDef(ManagedObject pMo, string collDn) 
            : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.collDn = collDn;
        }
        /// <summary>
        /// Sets every bit of FLD_MASK0 at once and replaces any earlier mask rather than OR-ing
        /// into it. WriteXml with the Dirty option skips the object while IsDirty() is false.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string CollDn
        {
            get
            {
                return collDn;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
        }
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; because of the cast, mo must also
        /// be an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "vzTabooDef" as the element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
          WriteXml(w, "vzTabooDef", option);
        }

        /// <summary>
        /// With option Dirty, a clean object writes nothing. With any option other than All, the
        /// element carries no attributes of its own, only its children. Under All, every field is
        /// written in the fixed order below.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("collDn", this.collDn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("descr", this.descr); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("name", this.name); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("ownerKey", this.ownerKey); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("ownerTag", this.ownerTag); }
            // When rn is unset but dn is known, rn becomes the last dn segment. The regex removes
            // everything up to the last '/' that lies outside square brackets, and the balancing
            // group d tracks open brackets. For dn "p/q/tdef-[a/b]" it removes "p/q/" and leaves
            // "tdef-[a/b]"; the '/' inside the brackets cannot end the match because d is still
            // open there.
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :this.rn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("status", this.status); }
            // Children are written after the attributes and before the end tag, so they nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is on. First each attribute goes into its field. Then,
        /// unless the element is empty, each nested element becomes a new child object, and reading
        /// stops at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try{
                    switch(r.Name) {
                        case   "childAction":
                            this.childAction = r.Value;
                            break;
                        case   "collDn":
                            this.collDn = r.Value;
                            break;
                        case   "descr":
                            this.descr = r.Value;
                            break;
                        case   "dn":
                            this.dn = r.Value;
                            break;
                        case   "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case   "modTs":
                            this.modTs = r.Value;
                            break;
                        case   "name":
                            this.name = r.Value;
                            break;
                        case   "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case   "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case   "rn":
                            // rn is derived from dn only if the dn attribute came earlier in the
                            // element; an empty rn read before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :r.Value;
                            break;
                        case   "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes with no field here are kept in xtraProperty, keyed by the
                            // name after Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If storing an attribute throws, the value is set through the indexer
                    // instead, so the loop goes on to the next attribute rather than ending the
                    // load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to read, so the method returns with
            // the reader still on the last attribute.
            if (isempty)
            {
                return;
            }
            while (r.Read())
            {
                // Relies on each child's LoadFromXml consuming its own subtree, so the first end
                // tag seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child joins the list before it loads, so children keep the order they have
                // in the document.
                AciBase childMObject = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)childMObject);
                childMObject.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Wraps collDn in brackets; for example, collDn "a/b" gives "tdef-[a/b]". The brackets
        /// stop slashes inside collDn from being taken as separators by the rn regex.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("tdef-[{0}]", this.collDn);
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("");
        }

        /// <summary>
        /// Holds the same privilege list that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// CollDn is the only property with Naming access, which matches MakeRn building the rn
        /// from it.
        /// </summary>
        public static readonly AciPropertyMeta CollDnMeta = new AciPropertyMeta("CollDn", "collDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Descr.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Dn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property LcOwn.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property OwnerKey.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property OwnerTag.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Rn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}            );

        /// <summary>
        /// The rn pattern "tdef-{[CollDn]}" matches the format used in MakeRn. The property array
        /// lists all ten metadata fields above in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzTabooDef", "vzTabooDef", "tdef-{[CollDn]}", _VersionMeta.Version102j,  AciMoMeta.AccessType.OutputOnly , new string[]{"FaultDelegate", "VzRsTabooRFltAtt", "VzRtToRemoteTabooDef", "VzRtToTabooDef"} , new string[]{"admin"}  , new AciPropertyMeta[] {CollDnMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta}  );
    }
}
