/*
 * Holds one rpmEntity managed object whose fields are filled only by parsing XML and exposed
 * through getters with no setters. The static metadata entries describe each XML attribute and are
 * gathered into Meta along with the access privilege list. LoadFromXml copies known attributes
 * into fields, sends unknown or failing ones to the inherited extra-property store, and then
 * builds child objects through ClassFactory. WriteXml writes attributes only for the All option
 * and always hands children to childWriteXml. MakePDn returns the fixed parent path "sys".
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    public class RpmEntity : ManagedObject
    {
        /// <summary>
        ///Classes that can access this managedObject:
        ///admin, fabric-connectivity-l3, tenant-connectivity-l3, tenant-ext-connectivity-l3
        ///
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", };
        #region PropertyMetadata
        /// <summary>
        /// Each metadata entry pairs a property name with its XML attribute name, type and access
        /// kind. All nine entries are listed again in the array passed to Meta below, so a new
        /// property needs an entry in both places.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
            "AdminSt", 
            "adminSt", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  "defaultValue", "disabled", "enabled", },
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,null,
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", 
            "lcOwn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
             new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, a 'T', hour 00-23,
        /// minutes and seconds 00-59, an optional three-digit fraction and an optional +hh:mm
        /// offset. "never" is one of the listed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  "defaultValue", "never", },
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", 
            "name", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.CreateOnly,
            1,
            128,null,
            new string[] {},
             new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The pattern matches a comma-separated run of the six error tokens: up to five tokens
        /// each followed by a comma, then at most one more. For example, "sock-err,mem-err" matches
        /// as one token with a comma and one without.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta(
            "OperErr", 
            "operErr", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            "OperSt", 
            "operSt", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", },
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,null,
            new string[] {},
             new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Status takes up to three of created, modified and deleted joined by commas, such as
        /// "created,modified". It is the only ReadWrite entry in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", 
            "status", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
             new string[] {"0-4294967295"}
            );
        #endregion
        /// <summary>
        /// Meta binds the class name, the XML element name "rpmEntity" that WriteXml also uses, and
        /// the relative-name pattern "rpm". That pattern is constant because it has no
        /// {placeholder}, unlike "attr-{name}" in RtctrlAttrP. Meta also takes the access
        /// privileges and all nine property entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "RpmEntity", 
            "rpmEntity", 
            "rpm", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly,
            new string[] {  "RtextcomRule", "RtmapRule", "RtpfxRule", "RtregcomRule" },
            AccessPrivilege, 
            new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta }
            );
        /// <summary>
        /// This is a read-only view. The field stays null until LoadFromXml sees an adminSt
        /// attribute.
        /// </summary>
        public string AdminSt { get {return adminSt;} }

        protected internal string ChildAction { get {return childAction;} }

        /// <summary>
        ///Policy owner local|policy|replica|resolveOnBehalf|implicit.
        /// </summary>
        public string LcOwn { get {return lcOwn;} }

        /// <summary>
        ///The timestamp of the last modification made to the object
        /// </summary>
        public string ModTs { get {return modTs;} }

        public string Name { get {return name;} }

        /// <summary>
        ///Error
        /// </summary>
        public string OperErr { get {return operErr;} }

        /// <summary>
        ///Operational state of the policy
        /// </summary>
        public string OperSt { get {return operSt;} }

        private static Dictionary<string, int> childClassMap = null;
        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operErr;
        private string operSt;
        /// <summary>
        /// Sets the four low bits. MarkDirty stores this whole mask, while WriteXml here tests no
        /// single bit and relies only on IsDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;
        /// <summary>
        /// Initializes a new RpmEntity object.
        /// </summary>
        public RpmEntity() :base() {
        }

        /// <summary>
        /// Initializes a new RpmEntity object with parent object.
        /// </summary>
        public RpmEntity (ManagedObject pMo) {
            // Links both ways: the parent is recorded first, then the parent is asked to add this
            // object. pMo must be non-null because its method is called directly.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks poroperties in the ManagedObject as dirty, to participate 
        /// in updates.
        /// </summary>
        public override void MarkDirty() {
            // This is an assignment, not an OR, so the mask becomes exactly 0xf whatever it held
            // before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds child ManagedObj.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Writes object in managedobjects to xml. 
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rpmEntity", option);
        }

        /// <summary>
        /// Writes object in managedobjects to xml. 
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;

            // Each attribute below is guarded by All. Any other option that gets past the check
            // above yields an element with no attributes, only children.
            w.WriteStartElement(localName);
            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("adminSt", adminSt);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("dn", dn);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("name", name);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("operErr", operErr);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("operSt", operSt);
            }

            if (((WriteXmlOption.All == option))) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern greedily eats
                // characters while counting [ and ] with a balancing group, and may stop only at a
                // '/' where the brackets balance. It therefore removes everything up to the last
                // top-level slash: for dn "a/b-[x/y]" the match is "a/", leaving "b-[x/y]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes and before the end tag, and the same
            // option is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads object and its child properties from xml. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because on an attribute node IsEmptyElement no
            // longer describes the element.
            System.Boolean empty = r.IsEmptyElement;
            // The same handle is stored here and passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                            adminSt = r.Value;
                            break;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "operErr":
                            operErr = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "rn":
                            // The dn fallback only works if the dn attribute came earlier in the
                            // element. If rn comes first, an empty rn stays empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // letter upper-cased, so "fooBar" becomes "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from the switch, including one from Add, lands here, and the
                    // raw value is stored through the indexer instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it.
            if (empty) {
                return;
            }
            while (r.Read()) {
                // Returns at the first end tag met at this level. This relies on each child's
                // LoadFromXml reading through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element ) {
                    continue;
                }
                // The element name picks the class. The object joins the child list before it
                // loads, so it stays there even if loading throws.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes the parent dn for this ManagedObject type.
        /// </summary>
        public string MakePDn() {
                  // A fixed parent path; String.Format with no arguments returns the text
                  // unchanged.
                  return String.Format("sys");
        }
    }
}
