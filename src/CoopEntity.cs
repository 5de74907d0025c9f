using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Information about the endpoint database.
    /// A coopEntity is an information component or part of the COOP database.
    /// It represents an abstraction of the hardware/software version, along with the current administrative and operational state.
    /// </summary>
    public class CoopEntity : ManagedObject {
        public CoopEntity() {
        }

        /// <summary>
        /// Constructor sets the parent managed object and attaches the object to its parent.
        /// You can construct a units of management information and commit them into an instance of ManagedObject.
        /// </summary>
        /// <param name="pMo">All managed objects are in hierarchical tree. pMo is the parent of this instance of mo.</param>
        public CoopEntity(ManagedObject pMo) {
            // The parent is recorded first and then this object is registered with the parent, so
            // both ends of the link exist once the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This method will set all properties of mo dirty.
        /// Then Pusher.Push or Pusher.Commit will write all properties into server.
        /// </summary>
        /// <see cref="CalranexAPIC.ManagedObject.MarkDirty"/>
        /// <see cref="CalranexAPIC.Pusher.Push"/>
        /// <see cref="CalranexAPIC.Pusher.Commit"/>
        public override void MarkDirty() {
            // All bits of the first dirty mask are set, so every tracked field counts as changed
            // on the next push.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// String <c>read-only property</c>.
        /// </summary>
        /// <see cref="AdminSt">adminSt</see>
        public string AdminSt { get { return adminSt; }  }

        /// <summary>
        /// String <c>read-only property</c>.
        /// The upgrade plan for the managed object.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }  }

        /// <summary>
        /// String <c>read-only property</c>.
        /// </summary>
        /// <see cref="LcOwn">lcOwn</see>
        public string LcOwn { get { return lcOwn; }  }

        /// <summary>
        /// String <c>read-only property</c>.
        /// The time when this object was last modified.
        /// </summary>
        public string ModTs { get { return modTs; }  }

        /// <summary>
        /// String <c>read-only property</c>.
        /// Associated current monitoring policy's dn
        /// </summary>
        public string MonPolDn { get { return monPolDn; }  }

        /// <summary>
        /// String <c>read-only property</c>.
        /// A unique identifier for managing the object.
        /// </summary>
        public string Name { get { return name; }  }

        /// <summary>
        /// String <c>read-only property</c>.
        /// </summary>
        /// <see cref="OperErr">operErr</see>
        public string OperErr { get { return operErr; }  }

        /// <summary>
        /// String <c>read-only property</c>.
        /// Possible values include: "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"
        /// The operational state of the end point directory.
        /// </summary>
        public string OperSt { get { return operSt; }  }


        /// <summary>
        /// Add <paramref name="mo"/> into the children collection of this managed object.
        /// You can construct a managed objects tree by call Add method.
        /// </summary>
        /// <param name="mo">One managed object for management information.</param>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "coopEntity", option);
        }
        /// <summary>
        /// The element name is a parameter, so the same body can be written under a tag other than
        /// "coopEntity".
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so it
            // and its children are skipped entirely.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode, so in Dirty mode a dirty object
            // produces an element with no attributes, only its children.
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("operErr", operErr);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) 
                    w.WriteAttributeString("status", status);                           
            // Children are written inside this element, before it is closed, so they nest under it
            // in the output.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load the information of an xml node of <paramref name="r"/> into this instance of managed object.
        /// </summary>
        /// <param name="r">A xml node from WriteXml method of managed object.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            var empty = r.IsEmptyElement;
            // The handle is set before attributes are read, and the same handle is passed down to
            // every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { 
                try { 
                    switch (r.Name) {
                        case "adminSt":
                                this.adminSt = r.Value;
                                break;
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
                        case "monPolDn":
                                this.monPolDn = r.Value;
                                break;
                        case "name":
                                this.name = r.Value;
                                break;
                        case "operErr":
                                this.operErr = r.Value;
                                break;
                        case "operSt":
                                this.operSt = r.Value;
                                break;
                        case "rn":
                                // An empty rn is rebuilt from the last segment of dn, which only
                                // works if dn was read earlier in the same element; attribute
                                // order therefore matters here.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                        case "status":
                                this.status = r.Value;
                                break;
                        default:
                                // Unknown attribute names are kept rather than dropped, with the
                                // first letter capitalised, so "fooBar" is stored as "FooBar".
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                } catch (Exception) {
                     // Any failure while storing a known attribute falls back to keeping the raw
                     // value in xtraProperty under its capitalised name.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Attributes are read before this check, so a self-closing element still gets its
            // properties and simply has no child loop to run.
            if (empty) return;
            // Each child element is built by its tag name through ClassFactory and then loads its
            // own subtree, so the reader is left at that child's end before the loop continues.
            while (r.Read()) {
                // The first end element reached at this level is this object's own closing tag,
                // which ends the child loop.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory.CreateObject is handed any element name found here, so children of
                // any registered type can be attached, not only the kinds listed in Meta.
                AciBase e = ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before it is loaded, so it is present even
                // if its own load throws.
                child.Add(e);
                e.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This function help you to generate a dn according to your input value.
        /// After you new an object.
        /// You can call this function to get the dn of an object dynamicly when you set all neccessary value for generating a dn.
        /// </summary>
        /// <returns>A distinguished name for this instance of mo.</returns>
        public string MakePDn() {
            // The parent dn is always the fixed value "sys", whatever properties are set.
            return string.Format("sys");
        }

        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled"}, new string[]{"0-4294967295"}
                );

        /// <summary>
        /// The dn and monPolDn are limited to at most 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}
                );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"}
                );

        /// <summary>
        /// The pattern accepts ISO-like times such as 2020-01-31T23:59:59.123+05:30; the
        /// milliseconds and the offset are optional, and "never" is an allowed named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
                );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}
                );

        /// <summary>
        /// The name must be 1 to 128 characters long and can only be set when the object is
        /// created.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[]{}, new string[]{"0-4294967295"}
                );

        /// <summary>
        /// The pattern allows a comma-separated list of up to six error tokens, for example
        /// "sock-err,mem-err".
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[]{}, new string[]{"0-4294967295"}
                );

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}, new string[]{"0-4294967295"}
                );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}
                );

        /// <summary>
        /// The pattern allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}
                );


        /// <summary>
        /// The class is output-only. Its allowed child classes are CoopInst, FaultCounts and
        /// HealthInst, and the privilege list repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoopEntity", "coopEntity", "coop", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                    new string[]{"CoopInst", "FaultCounts", "HealthInst"},
                    new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
                    new AciPropertyMeta[]{AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta}
                );
        private string adminSt;  
        private string childAction;  
        private string lcOwn;  
        private string modTs;  
        private string monPolDn;  
        private string name;  
        private string operErr;  
        private string operSt;  
        /// <summary>
        /// Mask with the four low bits set, used by MarkDirty to flag every tracked field as dirty.
        /// </summary>
        private const uint FLD_MASK0 = 15;
    }

}
