using System;
using System.Xml;
using System.Text.RegularExpressions;

using System.ComponentModel;

namespace Calranex.Aci {
    /// <summary>
    /// A managed object RelnRelnInst
    /// </summary>
    public class RelnRelnInst : ManagedObject {

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string resolverDn;
        /// <summary>
        /// Bits 0 to 3 set, which is the value MarkDirty stores into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;

        /// <summary>
        /// This is a no-argument constructor used by ClassFactory
        /// to create managed object instance dynamically 
        /// </summary>
        /// <remarks>This API is for framework internal use.
        /// Please use other overloads of constructor to create parent-less instance</remarks>
        public RelnRelnInst(){
        }
        
        /// <summary>
        /// This constructor will add instance into child collection of given parent.
        /// </summary>
        /// <param name="pMo"> Reference of parent ManagedObject</param>
        public RelnRelnInst(ManagedObject pMo) {
            // The parent link is set before this instance is placed in the parent's child
            // collection.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// This constructor will add instance into child collection of given parent.
        /// </summary>
        /// <param name="pMo"> Reference of parent ManagedObject</param>
        public RelnRelnInst(ManagedObject pMo, string resolverDn) {
            // resolverDn, the naming value used by MakeRn, is assigned only after the instance has
            // been added to the parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.resolverDn = resolverDn;
        }
        
        /// <summary>
        /// Mark this managed object dirty
        /// </summary>
        public override void MarkDirty() {
            // Overwrites dirtyMask0 entirely rather than OR-ing into it.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// When the fvTask instance representing a task is deleted, the aci fabric controller will not
        /// try to undo all the config at this time if the action was create. When this action is modify the
        /// fabric controller will not undo the modify.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// lcOwn
        /// <para>Tells how this 'MO' was created. recovery logic needs this value.</para>
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// Local timestamp for modification of task
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        /// <summary>
        /// ResolverDn property
        /// </summary>
        public string ResolverDn {
            get {
                return resolverDn;
            }
        }
        /// <summary>
        /// Adds a child managed object
        /// </summary>
        /// <param name="mo">Child ManagedObject</param>
        public void AddChild(ManagedObject mo) {
            // Throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Access Privileges
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Dn property meta info
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /* name */ "Dn",
            /* propName */ "dn",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// LcOwn property meta info
        /// <para>
        /// Tells how this 'MO' was created. recovery logic needs this value.</para>
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            /* name */ "LcOwn",
            /* propName */ "lcOwn",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// ModTs property meta info
        /// <para>
        /// Local timestamp for modification of task</para>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /* name */ "ModTs",
            /* propName */ "modTs",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            /* defaultValues */ new String[]{"defaultValue", "never"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// ResolverDn property meta info
        /// </summary>
        public static readonly AciPropertyMeta ResolverDnMeta = new AciPropertyMeta(
            /* name */ "ResolverDn",
            /* propName */ "resolverDn",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.Naming,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Rn property meta info
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /* name */ "Rn",
            /* propName */ "rn",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Status property meta info
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /* name */ "Status",
            /* propName */ "status",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadWrite,
            /* min */ null,
            /* max */ null,
            /* regex */ @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );

        /// <summary>
        /// Mo Meta Info
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /* class */ "RelnRelnInst",
            /* xmlName */ "relnRelnInst",
            /* rnFormat */ "rinst-{[ResolverDn]}",
            /* version */ _VersionMeta.Version102j,
            /* writeAccess */ AciMoMeta.AccessType.OutputOnly,
            /* children */ new string[] {},
            /* access privilege */ new String[] {"admin"},
            /* meta props */ new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ResolverDnMeta, RnMeta, StatusMeta }
        );
        /// <summary>
        /// This function will recursively go thru all of its child objects
        /// and collect the child-object qualilfied with 'DirtyNess'
        /// </summary>
        /// <param name="w">XmlWriter instance</param>
        /// <param name="option"> Write dirty object or all</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             // The element name must stay relnRelnInst to match xmlName in Meta and the name
             // ClassFactory is given when the XML is read back.
             WriteXml(w, "relnRelnInst", option);
        }
        /// <summary>
        /// This function will recursively go thru all of its child objects
        /// and collect the child-object qualilfied with 'DirtyNess'
        /// </summary>
        /// <param name="w">XmlWriter instance</param>
        /// <param name="localName">Xml node name</param>
        /// <param name="option"> Write dirty object or all</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that is not dirty is skipped together with all of its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // All attributes are gated on WriteXmlOption.All, so a dirty write emits the element
            // with only its dirty children.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("resolverDn", resolverDn);
            }
            if (WriteXmlOption.All == option) {
                // An empty rn is rebuilt from the text after the last slash in dn. For example,
                // "a/b/rinst-[x]" gives "rinst-[x]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Loads the object and its children from xml.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because IsEmptyElement is false while the
            // reader is on an attribute. A self-closing element has no end tag to stop the child
            // loop.
            bool mntMode = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // An attribute that fails to parse is kept in xtraProperty, with its first letter
                // upper-cased, instead of stopping the load.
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
                        case "resolverDn":
                            this.resolverDn = r.Value;
                            break;
                        case "rn":
                            // This only falls back to dn if dn appeared earlier among the
                            // attributes. If rn comes first, an empty rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with their first letter upper-cased, for
                            // example "foo" as "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the method returns after its attributes.
            if (mntMode) {
                return;
            }
            // Children consume their own end tags, so the first EndElement seen here closes this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element){
                    continue;
                }
                // The type comes from the element name through ClassFactory. A result that is not
                // an AciBase throws on the cast.
                AciBase child_1 = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(child_1);
                child_1.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Generate rn
        /// </summary>
        public override string MakeRn() {
            // Wraps resolverDn in square brackets, matching rnFormat "rinst-{[ResolverDn]}". For
            // resolverDn "uni/tn-a", the result is "rinst-[uni/tn-a]". A null resolverDn gives
            // "rinst-[]".
            return string.Format("rinst-[{0}]",resolverDn);
        }
        /// <summary>
        /// Returns the parent Dn format
        /// </summary>
        public string MakePDn() {
            // Always returns the literal text "None".
            return string.Format("None");
        }
    }
}
