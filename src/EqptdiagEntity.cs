#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// A diag entity.
    /// </summary>
    public class EqptdiagEntity : ManagedObject
    {
        /// <summary>
        /// This property identifies all acceptable discriminating values
        /// for accessing this class
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment", "ops" };

        // To-many children    [eqptdiagRule, eqptdiagpGrpTests, faultCounts, healthInst]

        // To-one Children

        // End of children

        // Create managed object
        public EqptdiagEntity()
        {
        }

        // Create sub managed object when this is created as sub
        public EqptdiagEntity(ManagedObject pMo)
        {
            // The parent link is set before this object registers with the parent, so the parent
            // receives a child that already points back to it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // To set all dirty masks
        public override void MarkDirty()
        {
            // This assigns the whole constant rather than OR-ing into it, so earlier per-field
            // bits are replaced by FLD_MASK0 (15).
            this.dirtyMask0 = FLD_MASK0;
        }

        // End methods

        // Start properties

        private string adminSt;

        /// <summary>
        /// Attribute Meta for the property AdminSt.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property adminSt.
        /// The administ= Run state. When the admin state is set to
        /// 'disabled', the equipment health monitor will still report
        /// information about the equipment objects, but will not take any
        /// action, such as restarting a fan.
        /// </summary>
        public string AdminSt { get { return this.adminSt; } }

        /// <summary>
        /// ChildAction is read from and written to XML but is exposed only inside the assembly and
        /// to subclasses.
        /// </summary>
        private string childAction;

        /// <summary>
        /// To subtree changes on childreen.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// The distinguished name (dn) identifies the object by including
        /// the fully qualified path to the object, with the object name
        /// appended to the end of the path. A dn is constructed from the
        /// object rn and the dn of its immediate parent.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// LcOwn is stored as the raw string received and is not checked against the values listed
        /// in its meta.
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// Attribute Meta for the property LcOwn.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property lcOwn.
        /// This property tracks the life cycle of the object. An object
        /// can be created by the system (when a hardware device is
        /// attached), by applying a policy, by a user account, or when a
        /// user is accessing a different system in the name of the
        /// current user. However, LC ownership may not mirror the creator
        /// of the NX-OS object. For example, a configuration request
        /// re-sent by a user is still resolved normally, but the original
        /// creator is labeled 'implicit'.
        /// Please note that if a user submits a configuration request to
        /// change a policy implemented by the system, their change request
        /// will overwrite active values and LC ownership will be changed
        /// to 'local'. Subsequent system updates on the same object are
        /// ignored because local configuration values ignore higher
        /// priority sources.
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }

        private string modTs;

        /// <summary>
        /// Attribute Meta for the property ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property modTs.
        /// The time when this object was last modified by downloading the
        /// diag container. Currently this property is the same as the
        /// creation time..
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// The monitoring policy dn is kept as text only; nothing here resolves or follows it.
        /// </summary>
        private string monPolDn;

        /// <summary>
        /// Attribute Meta for the property MonPolDn.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property monPolDn.
        /// Monitoring policy attached to this observable object
        /// </summary>
        public string MonPolDn { get { return this.monPolDn; } }

        /// <summary>
        /// Name is the only CreateOnly attribute of this class, and its meta limits it to 1 to 128
        /// characters.
        /// </summary>
        private string name;

        /// <summary>
        /// Attribute Meta for the property Name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property name.
        /// The name of the diagnostics container.
        /// </summary>
        public string Name { get { return this.name; } }

        /// <summary>
        /// This holds the comma-separated error list as one raw string.
        /// </summary>
        private string operErr;

        /// <summary>
        /// Attribute Meta for the property OperErr.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property operErr.
        /// Additional information about the operational state.
        /// </summary>
        public string OperErr { get { return this.operErr; } }

        private string operSt;

        /// <summary>
        /// Attribute Meta for the property OperSt.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled","failed","initializing","unknown"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property operSt.
        /// Equipment Health Monitoring Oper State
        /// </summary>
        public string OperSt { get { return this.operSt; } }

        /// <summary>
        /// The relative name (rn) uniquely identifies the managed object
        /// within the scope of its immediate parent.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only attribute of this class whose meta marks it ReadWrite.
        /// </summary>

        /// <summary>
        /// Attribute Meta for the property Status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Meta data for class EqptdiagEntity.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagEntity", "eqptdiagEntity", "diag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptdiagRule","EqptdiagpGrpTests","FaultCounts","HealthInst"}, new string[] {"access-equipment","admin","fabric-equipment","ops"}, new AciPropertyMeta[] { AdminStMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OperErrMeta,OperStMeta,RnMeta,StatusMeta });

        // Attribute Field mask for optimization.
        private const uint FLD_MASK0 = 15;

        // End Attribute Field mask for optimization.

        // Attribute dictionary
        private static Dictionary<string, int> attributeIndex = new Dictionary<string, int>()
        { {"adminSt",0},
          {"childAction",1},
          {"dn",2},
          {"lcOwn",3},
          {"modTs",4},
          {"monPolDn",5},
          {"name",6},
          {"operErr",7},
          {"operSt",8},
          {"rn",9},
          {"status",10},
        };

        // Method to add a child managed object
        public void AddChild(ManagedObject mo)
        {
            // Unlike the parent constructor, this only appends to the child list and sets no
            // parent link on mo.
            this.child.Add(mo);
        }

        // Method to write class xml export for version 1.0(j) to 
        // the output stream
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name is fixed to the class's XML name.
            this.WriteXml(w, "eqptdiagEntity", option);
        }
        
        // Method to write class xml export for version 1.0(j) to 
        // the output stream
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changes writes nothing, and its children are skipped
            // with it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
                return;
            // Every attribute below is guarded by the All option, so any other option writes only
            // the element and its children.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("adminSt", this.adminSt);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("childAction", this.childAction);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("dn", this.dn);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("lcOwn", this.lcOwn);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("modTs", this.modTs);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("monPolDn", this.monPolDn);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("name", this.name);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("operErr", this.operErr);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("operSt", this.operSt);
            // An empty rn is derived from dn by dropping everything up to the last slash. For
            // example, "sys/diag" gives "diag", the fixed name in Meta.
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("status", this.status);
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method to read class xml export for version 1.0(j) from 
        // the output stream
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before MoveToNextAttribute, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to
            // every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try block, so one failure does not stop the load;
                // the raw text goes to xtraProperty.
                try
                {
                    switch(r.Name)
                    {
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
                            // The fallback only sees dn if the dn attribute came earlier in the
                            // same element; otherwise the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept by name, with the first letter
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so the load stops here before
            // reading into following nodes.
            if (isEmpty)
            {
                return;
            }
            while(r.Read())
            {
                // Children consume their own end tags, so the first EndElement seen at this level
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone picks the child type, and each child reads its own
                // subtree from the shared reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        // Method returns the Parent DN for the class
        public string MakePDn()
        {
            // The parent path is constant, and together with the fixed name "diag" the dn is
            // "sys/diag".
            return string.Format("sys");
        }
    }
}
#pragma warning restore 1591
